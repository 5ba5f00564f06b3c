using System;
using UnityEngine;
using Boo.Lang.Runtime;
/// <summary>
/// Removes this object and plays an effect when the player's collider passes through it during
/// play.
/// </summary>
[System.Serializable]
public class Vehicle_Surpass_Detector : MonoBehaviour
{
    public void OnTriggerEnter(Collider other)
    {
        bool isTrue;
        GameObject instanceEffect;

        isTrue = true;

        // The tag compared is "player_collider", not "Player", so only that collider triggers it.
        if (Controller.can_play == isTrue && other.transform.tag == "player_collider")
        {
            instanceEffect = (GameObject)Instantiate(effect);
            Destroy(gameObject);
        }
    }

    public GameObject effect;

    public virtual void Main()
    {
    }
}
