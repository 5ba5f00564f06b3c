using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityEngine.UI;
/// <summary>
/// Shows the shared static turbo score with no decimals.
/// </summary>
[System.Serializable]
public class Turbo_Score_Controller : MonoBehaviour
{
    public static int turbo_score;

    public virtual void Update()
    {
        GetComponent<Text>().text = turbo_score.ToString("f0");
    }

    public virtual void Main()
    {
    }

    static Turbo_Score_Controller()
    {
        turbo_score = 0;
    }
}
