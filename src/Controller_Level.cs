/*
 * When level is true, writes Controller.level into the attached Text every frame; when level is
 * false, the text is left as it is.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityEngine.UI;
[System.Serializable]
public class Controller_Level : MonoBehaviour
{
    public bool level = true;

    public virtual void Update()
    {
        if (level)
        {
            GetComponent<Text>().text = Controller.level.ToString("f0");
        }
    }

    public virtual void Main()
    {
    }
}
