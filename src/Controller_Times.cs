/*
 * Displays the shared multiplier as X followed by the number. For example, it shows X1 after Start
 * resets times to 1.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityEngine.UI;

[System.Serializable]
public class Controller_Times : MonoBehaviour
{
    public static int times = 1;

    public virtual void Start()
    {
        times = 1;
    }

    public virtual void Update()
    {
        GetComponent<Text>().text = RuntimeServices.op_Addition("X", times.ToString("f0"));
    }

    public virtual void Main()
    {
    }
}
