/*
 * Moves the object forward along its own z axis at the shared speed on each physics step. Start
 * sets speed to 10, replacing the static initial value of 40.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[System.Serializable]
public class Vehicle : MonoBehaviour
{
    public static float speed;

    public WheelCollider wheel_F;

    public virtual void Start()
    {
        speed = 10f;
    }

    public virtual void FixedUpdate()
    {
        // Inside FixedUpdate, deltaTime is the fixed step, so a speed of 10 moves the vehicle 10
        // units per second.
        transform.Translate(0, 0, speed * Time.deltaTime);
    }

    public virtual void Main()
    {
    }

    static Vehicle()
    {
        speed = 40f;
    }
}
