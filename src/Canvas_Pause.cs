/*
 * Handles the pause menu actions. Play undoes the gameplay pause by setting time scale to 1 and
 * restoring can_play and paused, then removes the menu. Restart and MainMenu also reset time scale
 * and paused, then spawn the loading prefab or load the MainMenu scene. Each action first plays a
 * click through Audio_Controller, which it finds by name on every call.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[System.Serializable]
public class Canvas_Pause : MonoBehaviour
{
    public GameObject settings;
    public GameObject main_menu;
    public GameObject loading;
    public GameObject player;

    public void Start()
    {
        player = GameObject.Find("Player");
    }

    public virtual void Play()
    {
        GameObject audioController;

        audioController = GameObject.Find("Audio_Controller");
        audioController.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
        // Time scale must return to 1 here, or play would stay frozen after the menu closes.
        Time.timeScale = 1f;
        Controller.can_play = true;
        Controller.paused = false;
        Destroy(gameObject);
    }

    public virtual void Restart()
    {
        GameObject audioController;

        audioController = GameObject.Find("Audio_Controller");
        audioController.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
        Time.timeScale = 1f;
        Controller.paused = false;
        // Unlike Play, this does not set can_play and does not destroy this menu object.
        Instantiate(loading);
    }

    public virtual void Settings()
    {
        GameObject audioController;

        audioController = GameObject.Find("Audio_Controller");
        audioController.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
        Instantiate(settings);
    }

    public virtual void MainMenu()
    {
        GameObject audioController;

        audioController = GameObject.Find("Audio_Controller");
        audioController.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
        Time.timeScale = 1f;
        Controller.paused = false;
        // The scene is loaded by name, so a scene called MainMenu must be in the build settings.
        Application.LoadLevel("MainMenu");
        Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
