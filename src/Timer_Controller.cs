using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityEngine.UI;
/// <summary>
/// Shows the shared static race timer with no decimals and counts it down during play.
/// </summary>
[System.Serializable]
public class Timer_Controller : MonoBehaviour
{
    public static float time;

    public virtual void Awake()
    {
        // Set before any script's Start reads it.
        time = 60;
    }

    public virtual void Update()
    {
        // Counts down only while play is on, and stops at 0.
        if (Controller.can_play)
        {
            time = time - Time.deltaTime;
        }

        if (time < 0)
        {
            time = 0;
        }

        GetComponent<Text>().text = time.ToString("f0");
    }

    public virtual void Main()
    {
    }
}
