/*
 * Writes the static distance value, rounded to a whole number, into the attached Text every frame.
 * Start finds the Player object by name.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityEngine.UI;
[System.Serializable]
public class Distance_Controller : MonoBehaviour
{
    public void Start()
    {
        player = GameObject.Find("Player");
    }

    public virtual void Update()
    {
        GetComponent<Text>().text = distance.ToString("f0");
    }

    public static float distance;
    public GameObject player;
    public bool shade;

    public virtual void Main()
    {
    }
}
