/*
 * At start, sets the shared minimum drift to 400 per level, so level 3 gives 1200. It then shows
 * that value in the attached Text every frame.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityEngine.UI;
[System.Serializable]
public class Controller_Minimum_Drift : MonoBehaviour
{
    public static float minimum_drift;

    public virtual void Start()
    {
        minimum_drift = Controller.level * 400;
    }

    public virtual void Update()
    {
        GetComponent<Text>().text = minimum_drift.ToString("f0");
    }

    public virtual void Main()
    {
    }

    static Controller_Minimum_Drift()
    {
        minimum_drift = 0;
    }
}
