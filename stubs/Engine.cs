// Stand-in for the Unity engine's scene and frame loop (namespace UnityEngine), written for this
// project from what its scripts call; not Unity's code. Objects, components, messages, coroutines,
// Instantiate and Destroy work for real; nothing is drawn. Host is the side of the engine that no
// script calls: the example and the tests use it to step frames and press keys.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public class Object
    {
        internal bool destroyed;
        string objectName;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        // A destroyed object compares equal to null, as in the engine.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && destroyed; }
        public override int GetHashCode() { return base.GetHashCode(); }

        public static T Instantiate<T>(T original) where T : Object { return Scene.Instantiate(original); }
        public static void Destroy(Object obj) { Scene.destroyQueue.Add(obj); }
        /// <summary>
        /// Only a GameObject is accepted here, so a Component argument throws an invalid cast,
        /// while Unity takes a component and keeps its GameObject.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { ((GameObject)target).persistent = true; }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true, persistent;
        public string tag = "Untagged";
        public Transform transform { get; private set; }

        // Each component's constructor (its inspector defaults) and Awake run. A Transform type among
        // them (RectTransform) becomes the object's transform.
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            Type t = components.FirstOrDefault(c => typeof(Transform).IsAssignableFrom(c)) ?? typeof(Transform);
            transform = (Transform)Attach((Component)Activator.CreateInstance(t));
            foreach (Type c in components.Where(c => c != t)) Attach((Component)Activator.CreateInstance(c));
            Scene.objects.Add(this);
            foreach (Component c in this.components.ToList()) Scene.Awake(c);
        }

        public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
        /// <summary>
        /// No OnEnable or OnDisable message is sent here, which Unity sends when a script's object
        /// is activated or deactivated.
        /// </summary>
        public void SetActive(bool value) { active = value; }

        /// <summary>
        /// This matches the whole name only, while Unity's Find also takes a path with '/' and
        /// searches down through children.
        /// </summary>
        public static GameObject Find(string name) { return Scene.objects.FirstOrDefault(g => g.name == name && !g.destroyed && g.activeInHierarchy); }

        public T GetComponent<T>() where T : class { return components.FirstOrDefault(c => c is T && !c.destroyed) as T; }

        internal Component Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

        // Calls the named method on each script of this object, with value when it takes one; a
        // method that returns IEnumerator runs as a coroutine.
        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            bool received = false;
            foreach (MonoBehaviour mb in components.OfType<MonoBehaviour>().ToList())
            {
                MethodInfo m = Scene.Method(mb.GetType(), methodName);
                if (m == null) continue;
                received = true;
                try
                {
                    object result = m.Invoke(mb, m.GetParameters().Length == 0 ? null : new[] { value });
                    if (result is IEnumerator routine) mb.StartCoroutine(routine);
                }
                catch (TargetInvocationException e) { throw e.InnerException; }
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Console.Error.WriteLine("SendMessage " + methodName + " has no receiver!");
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
        public void SendMessage(string methodName, SendMessageOptions options) { gameObject.SendMessage(methodName, null, options); }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine) { Scene.Run(this, routine); }
        public void StartCoroutine(string methodName) { StartCoroutine((IEnumerator)Scene.Method(GetType(), methodName).Invoke(this, null)); }
        public static void print(object message) { Console.WriteLine(message); }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1;
        internal static double time;
        internal static int frame;
    }

    public enum KeyCode { Escape = 27 }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>(), down = new HashSet<KeyCode>();
        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
    }

    public static class Application
    {
        internal static string loadedLevel;

        // Every object that was not kept with DontDestroyOnLoad goes at the end of the frame.
        public static void LoadLevel(string name)
        {
            loadedLevel = name;
            // Only the name is recorded and the old objects are queued for destruction, so no
            // objects of the named scene are created, unlike Unity, which loads that scene's
            // contents.
            foreach (GameObject g in Scene.objects.Where(g => !g.transform.root.gameObject.persistent)) Object.Destroy(g);
        }
    }

    internal static class Scene
    {
        internal class Routine
        {
            internal MonoBehaviour owner;
            internal IEnumerator body;
            internal int frame;
            internal double resumeAt;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        internal static readonly List<Routine> routines = new List<Routine>();

        internal static MethodInfo Method(Type type, string name)
        {
            for (; type != null && type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo m = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
                if (m != null) return m;
            }
            return null;
        }

        // A callback's exception is written out and the frame goes on, as in the engine.
        internal static void Call(MonoBehaviour mb, string name)
        {
            MethodInfo m = Method(mb.GetType(), name);
            if (m == null || m.GetParameters().Length != 0) return;
            try
            {
                if (m.Invoke(mb, null) is IEnumerator routine) Run(mb, routine);
            }
            catch (TargetInvocationException e) { Console.Error.WriteLine(e.InnerException); }
        }

        internal static void Awake(Component c) { if (c is MonoBehaviour mb) Call(mb, "Awake"); }

        internal static void Run(MonoBehaviour owner, IEnumerator body)
        {
            Routine r = new Routine { owner = owner, body = body };
            if (Advance(r)) routines.Add(r);
        }

        static bool Advance(Routine r)
        {
            try
            {
                if (!r.body.MoveNext()) return false;
            }
            catch (Exception e) { Console.Error.WriteLine(e); return false; }
            r.frame = Time.frame;
            r.resumeAt = Time.time + (r.body.Current is WaitForSeconds w ? w.seconds : 0);
            return true;
        }

        static IEnumerable<MonoBehaviour> Live()
        {
            return objects.Where(g => g.activeInHierarchy && !g.destroyed).SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(mb => !mb.destroyed).ToList();
        }

        internal static void Step(float seconds)
        {
            // FixedUpdate runs exactly once per Step, whatever the step's length, unlike Unity,
            // which runs it on a fixed timestep zero or more times per frame.
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.frame++;
            Input.down.UnionWith(Input.pressed);
            Input.pressed.Clear();
            // Objects shown or created by a Start start in the same frame.
            for (List<MonoBehaviour> fresh; (fresh = Live().Where(mb => !mb.started).ToList()).Count > 0; )
                foreach (MonoBehaviour mb in fresh.Where(mb => mb.gameObject.activeInHierarchy && !mb.destroyed))
                {
                    mb.started = true;
                    Call(mb, "Start");
                }
            foreach (MonoBehaviour mb in Live().Where(mb => mb.started)) Call(mb, "FixedUpdate");
            foreach (MonoBehaviour mb in Live().Where(mb => mb.started)) Call(mb, "Update");
            foreach (Routine r in routines.ToList())
            {
                // Only a destroyed owner ends a coroutine here, so an inactive object's coroutines
                // keep resuming, while Unity stops them when the object is deactivated.
                if (r.owner.destroyed || r.owner.gameObject.destroyed) routines.Remove(r);
                else if (r.frame < Time.frame && Time.time + 1e-5 >= r.resumeAt && !Advance(r)) routines.Remove(r);
            }
            EndOfFrame();
            Input.down.Clear();
        }

        /// <summary>
        /// Neither kind of destruction sends OnDisable or OnDestroy, which Unity calls on the
        /// scripts it destroys.
        /// </summary>
        internal static void EndOfFrame()
        {
            foreach (Object o in destroyQueue.ToList())
            {
                if (o is GameObject g) Remove(g);
                else if (o is Component c)
                {
                    c.destroyed = true;
                    c.gameObject.components.Remove(c);
                }
            }
            destroyQueue.Clear();
        }

        static void Remove(GameObject g)
        {
            foreach (Transform child in g.transform.children.ToList()) Remove(child.gameObject);
            g.destroyed = true;
            foreach (Component c in g.components) c.destroyed = true;
            objects.Remove(g);
        }

        // Copies the object, its children and its components' fields; references inside the copied
        // tree point to the copies, and a component's records (lists) start empty. The copy starts
        // like any other object.
        internal static T Instantiate<T>(T original) where T : Object
        {
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject copy = Copy(source, map);
            copy.name = source.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map.Where(p => p.Key is Component && !(p.Key is Transform)).ToList())
            {
                for (Type t = pair.Key.GetType(); t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (!f.FieldType.IsGenericType) f.SetValue(pair.Value, Remap(f.GetValue(pair.Key), map));
            }
            foreach (Object c in map.Values) if (c is Component comp) Awake(comp);
            return (T)map[original];
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o && !(o is null) && map.TryGetValue(o, out Object copied)) return copied;
            if (value is Object[] array)
            {
                Array result = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++) result.SetValue(Remap(array[i], map), i);
                return result;
            }
            return value;
        }

        static GameObject Copy(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(source.name, source.transform.GetType()) { tag = source.tag, active = source.active };
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            copy.transform.localScale = source.transform.localScale;
            foreach (Component c in source.components.Where(c => !(c is Transform)))
                map[c] = copy.Attach((Component)Activator.CreateInstance(c.GetType()));
            foreach (Transform child in source.transform.children)
            {
                GameObject childCopy = Copy(child.gameObject, map);
                childCopy.transform.SetParent(copy.transform, false);
            }
            return copy;
        }
    }
}

/// <summary>
/// The host's side of the engine: what the scene file and the player loop do. No script calls it.
/// </summary>
public static class Host
{
    /// <summary>One frame of the given length: Start, FixedUpdate, Update, coroutines, then destroys.</summary>
    public static void Step(float seconds) { UnityEngine.Scene.Step(seconds); }

    /// <summary>Steps frames of `frame` seconds until `seconds` have passed.</summary>
    public static void Run(float seconds, float frame = 0.02f)
    {
        for (int i = (int)Math.Round(seconds / frame); i > 0; i--) Step(frame);
    }

    /// <summary>GetKeyDown(key) is true during the next frame.</summary>
    public static void Press(UnityEngine.KeyCode key) { UnityEngine.Input.pressed.Add(key); }

    /// <summary>Takes an object and its children out of the scene, as an asset for Instantiate.</summary>
    public static UnityEngine.GameObject Prefab(UnityEngine.GameObject go)
    {
        UnityEngine.Scene.objects.RemoveAll(g => g.transform.root == go.transform);
        return go;
    }

    /// <summary>The name of the last level loaded.</summary>
    public static string Level { get { return UnityEngine.Application.loadedLevel; } }

    /// <summary>Empty scene, no coroutines, empty PlayerPrefs, time scale 1.</summary>
    public static void Reset()
    {
        foreach (UnityEngine.GameObject g in UnityEngine.Scene.objects.ToList()) UnityEngine.Object.Destroy(g);
        UnityEngine.Scene.EndOfFrame();
        UnityEngine.Scene.routines.Clear();
        UnityEngine.PlayerPrefs.DeleteAll();
        UnityEngine.Time.timeScale = 1;
        UnityEngine.Time.time = 0;
        UnityEngine.Application.loadedLevel = null;
        UnityEngine.Input.pressed.Clear();
    }
}
