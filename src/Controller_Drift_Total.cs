/*
 * Shows the shared drift_total counter in a UI Text every frame. Start resets it to 0, so each
 * scene load begins a fresh count.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityEngine.UI;
[System.Serializable]
public class Controller_Drift_Total : MonoBehaviour
{
    public static int drift_total;

    public virtual void Start()
    {
        drift_total = 0;
    }

    public virtual void Update()
    {
        GetComponent<Text>().text = drift_total.ToString("f0");
    }

    public virtual void Main()
    {
    }

    static Controller_Drift_Total()
    {
        drift_total = 0;
    }
}
