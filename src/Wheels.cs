/*
 * While play is active, sets the x rotation to a random whole angle from 1 to 299 degrees every
 * frame. When play is stopped, the last angle stays.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[System.Serializable]
public class Wheels : MonoBehaviour
{
    public void Awake()
    {
    }

    public virtual void Update()
    {
        int angle;
        Vector3 angles;

        if (Controller.can_play)
        {
            angle = UnityEngine.Random.Range(1, 300);
            angles = transform.eulerAngles;
            angles.x = angle;
            transform.eulerAngles = angles;
        }
    }

    public virtual void Main()
    {
    }
}
