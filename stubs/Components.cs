// Stand-in for the Unity engine's built-in components, assets and services (namespaces UnityEngine
// and UnityEngine.UI), written for this project from what its scripts call; not Unity's code.
// Nothing is drawn or heard: sounds and animations are recorded in Played for the host to read,
// and PlayerPrefs are kept in memory.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip : Object { }
    public class Texture : Object { }
    public class Sprite : Object { }

    public class Material : Object
    {
        public Color color;
        public Texture mainTexture;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material[] materials = { new Material() };
        public Material material { get { return materials[0]; } }
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public float pitch = 1;
        /// <summary>Record for the host: whether the clip is playing, and every clip started.</summary>
        public bool Playing;
        public List<AudioClip> Played = new List<AudioClip>();

        public void Play() { Playing = true; Played.Add(clip); }
        public void Stop() { Playing = false; }
        public void PlayOneShot(AudioClip clip) { Played.Add(clip); }
    }

    public class Animation : Component
    {
        /// <summary>Record for the host: each animation played, "" for the default one.</summary>
        public List<string> Played = new List<string>();

        public void Play() { Played.Add(""); }
        public void Play(string animation) { Played.Add(animation); }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }

    public class Collider : Component { }
    public class WheelCollider : Collider { }

    public class Collision
    {
        public GameObject gameObject;
    }

    public struct Color
    {
        public float r, g, b, a;
        internal Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public struct Color32
    {
        public byte r, g, b, a;
        public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static implicit operator Color(Color32 c) { return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f); }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) { return ints.TryGetValue(key, out int value) ? value : 0; }
        public static void SetInt(string key, int value) { ints[key] = value; }
        public static void DeleteAll() { ints.Clear(); }
    }

    /// <summary>There is no display here: a resolution asked for changes nothing.</summary>
    public static class Screen
    {
        public static int sleepTimeout;

        public static void SetResolution(int width, int height, bool fullscreen) { }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class Image : Component
    {
        public Sprite sprite;
    }
}
