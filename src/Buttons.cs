/*
 * Receives on-screen button events for steering, turbo, acceleration and braking, whose handlers
 * all have empty bodies. Only Button_Sound acts: it steps the shared Sound_Controller.sound index
 * through 1 to 4 and then asks the object named Button_Sound to reload its clip. Start finds the
 * Player object by name.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[System.Serializable]
public class Buttons : MonoBehaviour
{
    public void Start()
    {
        player = GameObject.Find("Player");
    }

    public virtual void Button_Turn_Right()
    {
    }

    public virtual void Button_Not_Turn_Right()
    {
    }

    public virtual void Button_Turn_Left()
    {
    }

    public virtual void Button_Not_Turn_Left()
    {
    }

    public virtual void Button_Turbo()
    {
    }

    public virtual void Accelerate_Start()
    {
    }

    public virtual void Accelerate_Stop()
    {
    }

    public virtual void Brake_Start()
    {
    }

    public virtual void Brake_Stop()
    {
    }

    public virtual void Button_Sound()
    {
        GameObject buttonSound;

        // The index wraps, so 2 becomes 3 and 4 becomes 1, which keeps it in the range that
        // Sound_Update maps to clips.
        if (Sound_Controller.sound < 4)
        {
            Sound_Controller.sound = Sound_Controller.sound + 1;
        }
        else
        {
            Sound_Controller.sound = 1;
        }

        buttonSound = GameObject.Find("Button_Sound");
        // DontRequireReceiver stops Unity from logging an error when no component on that object
        // has Sound_Update.
        buttonSound.SendMessage("Sound_Update", SendMessageOptions.DontRequireReceiver);
    }

    public virtual void Update()
    {
    }

    public GameObject player;
    public bool right;
    public bool left;
    public bool up;
    public bool accelerate;
    public bool brake;

    public virtual void Main()
    {
    }
}
