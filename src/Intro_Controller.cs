/*
 * Plays a three-second intro. It shows camera_01 with the button canvas hidden, then after 3
 * seconds switches to camera_02 and shows the buttons.
 */
using System;
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;
[System.Serializable]
public class Intro_Controller : MonoBehaviour
{
    public IEnumerator Start()
    {
        canvas_buttons.SetActive(false);
        camera_01.SetActive(true);
        camera_02.SetActive(false);
        yield return new WaitForSeconds(3f);
        camera_01.SetActive(false);
        camera_02.SetActive(true);
        canvas_buttons.SetActive(true);
    }

    public GameObject camera_01;
    public GameObject camera_02;
    public GameObject canvas_buttons;

    public virtual void Main()
    {
    }
}
