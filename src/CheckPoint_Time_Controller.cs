using System;
using UnityEngine;
using Boo.Lang.Runtime;
/// <summary>
/// Checkpoint that adds 20 to the timer when the player enters, then removes itself.
/// </summary>
[System.Serializable]
public class CheckPoint_Time_Controller : MonoBehaviour
{
    public void Start()
    {
        transform.name = "CheckPoint_Time";
    }

    /// <summary>
    /// OnTriggerStay can fire again before the Destroy takes effect, so taken keeps the 20 to one
    /// add.
    /// </summary>
    public virtual void OnTriggerStay(Collider other)
    {
        if (other.transform.tag == "Player" && !taken)
        {
            taken = true;
            CheckPoint_Time();
        }
    }

    public virtual void CheckPoint_Time()
    {
        GameObject instant_Effect;

        Timer_Controller.time = Timer_Controller.time + 20;
        instant_Effect = Instantiate(effect);
        instant_Effect.transform.position = transform.position;
        Destroy(gameObject);
    }

    public GameObject effect;
    bool taken;

    public virtual void Main()
    {
    }
}
