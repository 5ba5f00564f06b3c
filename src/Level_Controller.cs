/*
 * Derives per-level targets from Controller.level at start and shows one of them in the attached
 * Text, chosen by the three flags. If more than one flag is set, the last one checked,
 * minimum_score_bool, decides the text.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityEngine.UI;
[System.Serializable]
public class Level_Controller : MonoBehaviour
{
    public void Start()
    {
        level = PlayerPrefs.GetInt("level");
        level = Controller.level;
        // For level 3, this gives 6 challengers and a minimum score of 1200.
        challengers = level * 2;
        minimum_score = level * 400;
    }

    public virtual void Update()
    {
        if (level_bool)
        {
            GetComponent<Text>().text = Controller.level.ToString("f0");
        }

        if (challengers_bool)
        {
            GetComponent<Text>().text = challengers.ToString("f0");
        }

        if (minimum_score_bool)
        {
            GetComponent<Text>().text = minimum_score.ToString("f0");
        }
    }

    private int level = 1;
    public bool level_bool;
    public static int challengers = 1;
    public bool challengers_bool;
    public static int minimum_score = 400;
    public bool minimum_score_bool;

    public virtual void Main()
    {
    }
}
