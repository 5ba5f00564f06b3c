/*
 * Pauses on Escape without playing a sound. It acts only when play is active and the game is not
 * already paused. It then freezes time and spawns the pause prefab.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[System.Serializable]
public class Canvas_Pause_GamePlay : MonoBehaviour
{
    public virtual void Pause()
    {
        if (!Controller.paused && Controller.can_play)
        {
            Time.timeScale = 0;
            Controller.paused = true;
            Controller.can_play = false;
            Instantiate(pause);
        }
    }

    public virtual void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Pause();
        }
    }

    public GameObject pause;

    public virtual void Main()
    {
    }
}
