/*
 * Runs the in-game pause. The pause button or Escape freezes time, stops the player's audio,
 * clears the shared can_play flag and spawns the pause menu prefab. Pause only acts while
 * Controller.paused is false, so repeated presses do not stack menus. Canvas_Pause.Play restores
 * these flags.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[System.Serializable]
public class Canvas_GamePlay : MonoBehaviour
{
    public void Start()
    {
        player = GameObject.Find("Player");
        // The saved siren value is kept in a static field, and the Siren method has no body.
        siren = PlayerPrefs.GetInt("siren");
    }

    public virtual void Pause()
    {
        GameObject audioController;

        if (!Controller.paused)
        {
            audioController = GameObject.Find("Audio_Controller");
            audioController.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
            // A time scale of 0 halts physics and makes Time.deltaTime zero while the menu is
            // open.
            Time.timeScale = 0;
            player.GetComponent<AudioSource>().Stop();
            Controller.paused = true;
            Controller.can_play = false;
            Instantiate(pause);
        }
    }

    public static int siren;

    public virtual void Siren()
    {
    }

    public virtual void Update()
    {
        GameObject audioController;

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Pause plays the click itself; this one sounds only while already paused, when Pause does nothing.
            audioController = GameObject.Find("Audio_Controller");
            if (Controller.paused)
                audioController.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
            Pause();
        }
    }

    public GameObject pause;
    public GameObject player;

    public virtual void Main()
    {
    }
}
