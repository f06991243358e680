// Stand-in for the Unity engine; Engine.Frame() plays a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
    public class Object { public string name; }
    public class Component : Object { public GameObject gameObject; public Transform transform; }
    public class Transform : Component { public Vector3 position; public Quaternion rotation; }
    public class MeshRenderer : Component { public int sortingOrder; }
    public class ScriptableObject : Object { }
    public class AudioClip : Object { }
    public class MonoBehaviour : Component {
        /// <summary>
        /// Returns nothing, unlike Unity's Coroutine; later steps resume only inside Engine.Frame.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) Engine.coroutines.Add(routine); }
    }

    public class GameObject : Object {
        public Transform transform = new Transform();
        public bool activeSelf = true;
        public List<Component> components = new List<Component>();
        public GameObject(string name) { this.name = name; transform.gameObject = this; Engine.objects.Add(this); }
        public void SetActive(bool value) { activeSelf = value; }
        public T GetComponent<T>() where T : Component { return (T)components.Find(c => c is T); }
        public T AddComponent<T>() where T : Component, new() { T c = new T { gameObject = this, name = name, transform = transform }; components.Add(c); Engine.Call(c, "Awake"); return c; }
    }

    public static class Engine {
        public static List<GameObject> objects = new List<GameObject>();
        public static List<IEnumerator> coroutines = new List<IEnumerator>();

        public static void Frame()
        {
            IEnumerator[] started = coroutines.ToArray();
            // The clock advances by deltaTime, fixed at 0.02 s unless changed, unlike Unity's
            // measured frame time.
            Time.time += Time.deltaTime;
            foreach (GameObject o in objects.ToArray())
                foreach (Component c in o.components.ToArray())
                    if (o.activeSelf) Call(c, "Update");
            foreach (IEnumerator c in started)
            {
                WaitForSeconds wait = c.Current as WaitForSeconds;
                if ((wait == null || Time.time + 0.001f >= wait.until) && !c.MoveNext()) coroutines.Remove(c);
            }
        }

        public static void Call(object target, string message)
        {
            // Finds only non-public methods, so a public Awake or Update is never called, unlike
            // Unity.
            MethodInfo m = target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic);
            if (m != null) m.Invoke(target, null);
        }
    }

    public static class Time { public static float time, deltaTime = 0.02f; }
    public class WaitForSeconds { public float until; public WaitForSeconds(float seconds) { until = Time.time + seconds; } }
    public struct Vector3 {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
    }
    public struct Quaternion { }
    public struct Color { public Color(float r, float g, float b) { } }
    public static class Debug {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogError(object message) { Log("Error: " + message); }
    }
    public static class AudioSource {
        public static void PlayClipAtPoint(AudioClip clip, Vector3 at) { Console.WriteLine("sound " + (clip == null ? "" : clip.name) + " at y " + at.y); }
    }
    public class AndroidJavaClass {
        Type type;
        public AndroidJavaClass(string className) { type = Type.GetType(className); }
        public void CallStatic(string method) { CallStatic<object>(method); }
        /// <summary>
        /// Calls a static .NET method found by reflection, unlike Unity, which calls into Java.
        /// </summary>
        public T CallStatic<T>(string method) { return (T)type.GetMethod(method).Invoke(null, null); }
    }
    public class CreateAssetMenuAttribute : Attribute { public string menuName; }
    public class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }
}
