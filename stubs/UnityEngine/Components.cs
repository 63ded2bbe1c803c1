// Stand-in for Unity's built-in components and value types that the scripts use: Transform,
// colliders, sprites, audio, animator, particles, camera, input, time, random and logging.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;
        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Vector3 eulerAngles;

        public Transform parent
        {
            get => parentTransform;
            set
            {
                var world = position;
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
                position = world;
            }
        }
        public void SetParent(Transform p) => parent = p;
        public Transform root => parentTransform == null ? this : parentTransform.root;
        public Vector3 position
        {
            // World position is the parent's position plus localPosition. Unity also applies the
            // parent's rotation and scale, so children of a scaled or rotated parent land
            // elsewhere here.
            get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
            set => localPosition = parentTransform == null ? value : value - parentTransform.position;
        }
        public Vector3 lossyScale => parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale);
        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];
        public void SetAsFirstSibling() { var s = parentTransform.children; s.Remove(this); s.Insert(0, this); }
        public void SetAsLastSibling() { var s = parentTransform.children; s.Remove(this); s.Add(this); }
        /// <summary>
        /// Matches only a direct child by exact name; Unity's Find also follows paths such as A/B.
        /// </summary>
        public Transform Find(string n) => children.FirstOrDefault(c => c.name == n);
    }

    public class RectTransform : Transform { }

    public class Collider : Behaviour { }
    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
        public Vector3 center;
    }

    public class Sprite : Object
    {
        /// <summary>Host-only: a blank placeholder sprite carrying a name.</summary>
        public static Sprite Blank(string name) => new Sprite { name = name };
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }
    public class Renderer : Component
    {
        public bool enabled = true;
        public string sortingLayerName = "Default";
        public int sortingOrder;
    }
    public class SpriteMask : Renderer { public Sprite sprite; }

    public class AudioSource : Behaviour
    {
        public bool isPlaying;
        /// <summary>
        /// isPlaying stays true until Stop; in Unity it turns false when the clip ends.
        /// </summary>
        public void Play() => isPlaying = enabled;
        public void Stop() => isPlaying = false;
    }

    public class Animator : Behaviour
    {
        public string state;
        public void Rebind() => state = null;
        public void Play(string stateName) => state = stateName;
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying;
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class TextAsset : Object
    {
        readonly string content;
        public TextAsset(string text) { content = text; }
        public string text => content;
        public override string ToString() => content;
    }

    public static class Resources
    {
        /// <summary>Loads NAME.json or NAME.txt from the program's folder as a TextAsset.</summary>
        public static Object Load(string path)
        {
            foreach (var ext in new[] { ".json", ".txt" })
            {
                var file = System.IO.Path.Combine(AppContext.BaseDirectory, path + ext);
                if (System.IO.File.Exists(file)) return new TextAsset(System.IO.File.ReadAllText(file)) { name = path };
            }
            return null;
        }
    }

    [Serializable]
    public class AnimationCurve
    {
        public Keyframe[] keys;
        public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }
        /// <summary>
        /// Draws straight lines between keys; Unity's curves follow the key tangents.
        /// </summary>
        public float Evaluate(float t)
        {
            if (keys.Length == 0) return 0;
            if (t <= keys[0].time) return keys[0].value;
            for (int i = 1; i < keys.Length; i++)
                if (t <= keys[i].time)
                    return Mathf.Lerp(keys[i - 1].value, keys[i].value, (t - keys[i - 1].time) / (keys[i].time - keys[i - 1].time));
            return keys[keys.Length - 1].value;
        }
    }
    public struct Keyframe
    {
        public float time, value;
        public Keyframe(float time, float value) { this.time = time; this.value = value; }
    }

    public class Camera : Behaviour
    {
        /// <summary>
        /// Always this one instance, not the camera tagged MainCamera as in Unity.
        /// </summary>
        public static Camera main { get; } = new Camera();
        /// <summary>100 screen pixels make one world unit.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 p) => new Vector3(p.x / 100f, p.y / 100f, p.z);
        /// <summary>
        /// Both conversions ignore the camera's position and projection, which Unity's use.
        /// </summary>
        public Vector3 WorldToScreenPoint(Vector3 p) => new Vector3(p.x * 100f, p.y * 100f, p.z);
    }

    public enum KeyCode { Escape }
    public static class Input
    {
        public static Vector3 mousePosition;
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
    }
    public static class Cursor { public static bool visible = true; }

    public static class Time
    {
        public static float timeScale = 1f;
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float unscaledTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
    }

    public static class Random
    {
        internal static System.Random rng = new System.Random();
        public static int Range(int min, int max) => rng.Next(min, max);
        /// <summary>
        /// Never returns max; Unity's float Range can.
        /// </summary>
        public static float Range(float min, float max) => min + (float)rng.NextDouble() * (max - min);
    }

    public static class Mathf
    {
        public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);
        public static float Clamp01(float v) => Math.Clamp(v, 0f, 1f);
    }

    public static class Debug
    {
        public static bool quiet = true;
        /// <summary>
        /// Log prints nothing while quiet is true, as it is at start; Unity always logs.
        /// </summary>
        public static void Log(object message) { if (!quiet) Console.WriteLine(message); }
        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    public static class Application
    {
        public static string identifier = "com.example.cookinggame";
        public static event Action quitting;
        public static void OpenURL(string url) => Console.WriteLine("open url: " + url);
        public static void Quit() { Console.WriteLine("application quit"); quitting?.Invoke(); }
    }
}
