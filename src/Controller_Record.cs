/*
 * Loads the saved record from PlayerPrefs at start, which is 0 if none was saved, and displays it
 * in the attached Text every frame.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityEngine.UI;
[System.Serializable]
public class Controller_Record : MonoBehaviour
{
    public static int record;

    public virtual void Start()
    {
        record = PlayerPrefs.GetInt("record");
    }

    public virtual void Update()
    {
        GetComponent<Text>().text = record.ToString("f0");
    }

    public virtual void Main()
    {
    }

    static Controller_Record()
    {
        record = 0;
    }
}
