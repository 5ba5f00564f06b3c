/*
 * When an object tagged player_collider enters this trigger during play, spawns the effect prefab
 * at the prefab's own position. It then destroys this detector, so each detector fires once.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[System.Serializable]
public class Vehicle_Surpass_Detector : MonoBehaviour
{
    public void OnTriggerEnter(Collider other)
    {
        if (Controller.can_play && other.transform.tag == "player_collider")
        {
            Instantiate(effect);
            Destroy(gameObject);
        }
    }

    public GameObject effect;

    public virtual void Main()
    {
    }
}
