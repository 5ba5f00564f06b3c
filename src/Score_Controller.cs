/*
 * Displays the static score value, which starts at 0, in the attached Text every frame.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityEngine.UI;
[System.Serializable]
public class Score_Controller : MonoBehaviour
{
    public static int score;

    public virtual void Update()
    {
        GetComponent<Text>().text = score.ToString("f0");
    }

    public virtual void Main()
    {
    }

    static Score_Controller()
    {
        score = 0;
    }
}
