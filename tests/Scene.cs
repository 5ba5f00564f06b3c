using System;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene and the game's shared state as a fresh launch has it.
/// </summary>
public abstract class Scene
{
    protected Scene()
    {
        Host.Reset();
        Controller.money = 20000;
        Controller.level = 1;
        Controller.can_play = false;
        Controller.paused = false;
        Controller.player_object = 1;
        Timer_Controller.time = 0;
    }

    /// <summary>Places an object as the scene would, with its components, and returns one of them.</summary>
    protected static T Place<T>(string name, params Type[] more) where T : Component
    {
        Type[] all = new Type[more.Length + 1];
        all[0] = typeof(T);
        more.CopyTo(all, 1);
        return new GameObject(name, all).GetComponent<T>();
    }

    /// <summary>A collider with that tag, to send with a physics message.</summary>
    protected static Collider Toucher(string tag)
    {
        return new GameObject(tag, typeof(Collider)) { tag = tag }.GetComponent<Collider>();
    }

    /// <summary>The sound player every scene holds.</summary>
    protected static AudioSource PlaceAudio()
    {
        Audio_Controller audio = Place<Audio_Controller>("Audio_Controller", typeof(AudioSource));
        audio.click = new AudioClip { name = "click" };
        audio.money = new AudioClip { name = "money" };
        audio.tune = new AudioClip { name = "tune" };
        audio.cant = new AudioClip { name = "cant" };
        return audio.GetComponent<AudioSource>();
    }

    protected static void AssertAt(float x, float y, float z, Transform t)
    {
        Assert.Equal(new[] { x, y, z }, new[] { t.position.x, t.position.y, t.position.z });
    }
}
