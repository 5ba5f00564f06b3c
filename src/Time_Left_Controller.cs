/*
 * At start, converts the shared timer into points at 100 per unit, so a time of 25 gives 2500. It
 * then shows that value every frame.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityEngine.UI;
[System.Serializable]
public class Time_Left_Controller : MonoBehaviour
{
    public static float time_left;

    public virtual void Start()
    {
        time_left = Timer_Controller.time * 100;
    }

    public virtual void Update()
    {
        GetComponent<Text>().text = time_left.ToString("f0");
    }

    public virtual void Main()
    {
    }

    static Time_Left_Controller()
    {
        time_left = 0;
    }
}
