/*
 * Displays the static record value, which starts at 0, in the attached Text every frame.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityEngine.UI;
[System.Serializable]
public class Record_Controller : MonoBehaviour
{
    public static int record;

    public virtual void Update()
    {
        GetComponent<Text>().text = record.ToString("f0");
    }

    public virtual void Main()
    {
    }

    static Record_Controller()
    {
        record = 0;
    }
}
