/*
 * Picks the music clip from the shared sound index (1 to 4), restarts playback and saves the
 * choice to PlayerPrefs. Start loads the saved index and treats 0, which means nothing was saved,
 * as 1. Sound_Update is also the target of the cycle message sent by Buttons.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[System.Serializable]
public class Sound_Controller : MonoBehaviour
{
    public void Start()
    {
        sound = PlayerPrefs.GetInt("sound");

        if (sound == 0)
        {
            sound = 1;
        }

        Sound_Update();
    }

    public virtual void Sound_Update()
    {
        // The source is stopped first so that the new clip plays from its start. An index outside
        // 1 to 4 leaves the old clip in place and restarts it.
        GetComponent<AudioSource>().Stop();

        if (sound == 1)
        {
            GetComponent<AudioSource>().clip = audio_01;
        }

        if (sound == 2)
        {
            GetComponent<AudioSource>().clip = audio_02;
        }

        if (sound == 3)
        {
            GetComponent<AudioSource>().clip = audio_03;
        }

        if (sound == 4)
        {
            GetComponent<AudioSource>().clip = audio_04;
        }

        GetComponent<AudioSource>().Play();
        PlayerPrefs.SetInt("sound", sound);
    }

    public static int sound;
    public AudioClip audio_01;
    public AudioClip audio_02;
    public AudioClip audio_03;
    public AudioClip audio_04;

    public virtual void Main()
    {
    }

    static Sound_Controller()
    {
        sound = 1;
    }
}
