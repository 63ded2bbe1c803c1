// Host-only part of the Unity engine stand-in (not Unity API): the frame loop, scene loading,
// message dispatch by reflection, Invoke, coroutines, trigger overlaps and pointer input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal sealed class Invocation { public MonoBehaviour owner; public string method; public float due; }

        internal static readonly List<GameObject> all = new List<GameObject>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Func<float, bool>> tweens = new List<Func<float, bool>>();
        static readonly List<Object> pendingDestroy = new List<Object>();
        static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static readonly Dictionary<(BoxCollider, BoxCollider), bool> overlaps = new Dictionary<(BoxCollider, BoxCollider), bool>(new PairComparer());
        static int pendingScene = -1;
        static bool building;

        /// <summary>Seconds of game time that one frame lasts.</summary>
        public static float FrameTime = 0.05f;
        public static int ActiveScene { get; private set; } = -1;
        public static string ActiveSceneName => ActiveScene < 0 ? "" : scenes[ActiveScene].name;
        public static int SceneCount => scenes.Count;
        public static readonly List<string> Errors = new List<string>();

        public static void RegisterScene(string name, Action build) => scenes.Add((name, build));
        public static int SceneIndex(string name) => scenes.FindIndex(s => s.name == name);
        internal static void RequestScene(int index) => pendingScene = index;

        /// <summary>Clears every object and timer and loads build index 0, as a fresh start does.</summary>
        public static void Boot()
        {
            foreach (var g in all) { g.destroyed = true; foreach (var c in g.components) c.destroyed = true; }
            all.Clear(); invokes.Clear(); coroutines.Clear(); tweens.Clear(); pendingDestroy.Clear(); overlaps.Clear();
            Time.timeScale = 1; Time.time = 0;
            Load(0);
        }

        /// <summary>The active objects without a parent, in creation order.</summary>
        public static List<GameObject> Roots() => Live().Where(g => g.transform.parent == null && g.activeInHierarchy).ToList();

        internal static IEnumerable<GameObject> Live() => all.Where(g => !g.destroyed && !g.prefab).ToList();

        /// <summary>Finds an object by name or by a path Parent/Child among live objects.</summary>
        public static GameObject Find(string path, Func<GameObject, bool> filter = null)
        {
            var parts = path.Split('/');
            return Live().FirstOrDefault(g => (filter == null || filter(g)) && PathMatches(g.transform, parts));
        }
        static bool PathMatches(Transform t, string[] parts)
        {
            for (int i = parts.Length - 1; i >= 0; i--, t = t.parent)
                if (t == null || t.name != parts[i]) return false;
            return true;
        }

        /// <summary>Makes a prefab: an object kept outside the scene that Instantiate copies.</summary>
        public static GameObject Prefab(GameObject g)
        {
            foreach (var t in Hierarchy(g.transform)) t.gameObject.prefab = true;
            g.keep = true;
            return g;
        }

        static IEnumerable<Transform> Hierarchy(Transform t) => new[] { t }.Concat(t.children.ToList().SelectMany(Hierarchy));

        internal static void QueueDestroy(Object o) { if (o) pendingDestroy.Add(o); }

        static void DestroyNow(Object o)
        {
            if (!o) return;
            var targets = o is GameObject g ? Hierarchy(g.transform).Select(t => t.gameObject).ToList() : new List<GameObject>();
            foreach (var c in targets.SelectMany(t => t.components).Concat(o is Component oc ? new[] { oc } : new Component[0]).ToList())
            {
                if (c.destroyed) continue;
                if (c is MonoBehaviour m && m.awoken) Send(m, "OnDestroy");
                c.destroyed = true;
                c.gameObject.components.Remove(c);
            }
            foreach (var t in targets) t.destroyed = true;
            if (o is GameObject root) { root.transform.parent?.children.Remove(root.transform); all.RemoveAll(x => x.destroyed); }
        }

        internal static T Copy<T>(T original) where T : Object
        {
            var source = (original as Component)?.gameObject ?? original as GameObject;
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            var clone = CloneTree(source.transform, null, map);
            clone.name = source.name + "(Clone)";
            foreach (var pair in map.ToList())
                if (pair.Key is Component from) CopyFields(from, (Component)pair.Value, map);
            if (!building) foreach (var t in Hierarchy(clone.transform)) if (t.gameObject.activeInHierarchy) AwakeObject(t.gameObject);
            return original is GameObject ? (T)(Object)clone : (T)map[original];
        }

        static GameObject CloneTree(Transform src, Transform parent, Dictionary<Object, Object> map)
        {
            var g = new GameObject(src.name) { active = src.gameObject.active, tag = src.gameObject.tag };
            map[src.gameObject] = g; map[src] = g.transform;
            foreach (var c in src.gameObject.components.Where(c => !(c is Transform) && !c.destroyed))
            {
                var copy = (Component)Activator.CreateInstance(c.GetType());
                copy.gameObject = g; g.components.Add(copy); map[c] = copy;
            }
            if (parent != null) { g.transform.parent = parent; }
            foreach (var child in src.children) CloneTree(child, g.transform, map);
            return g;
        }

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            var engineAssembly = typeof(Engine).Assembly;
            for (var type = from.GetType(); type != typeof(Component) && type != typeof(MonoBehaviour); type = type.BaseType)
                foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Every public or SerializeField field is copied, with Unity objects inside
                    // the copied tree remapped. Unity's Instantiate skips NonSerialized and
                    // unserializable fields, which are copied here.
                    if (f.IsInitOnly || (type.Assembly != engineAssembly && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null)) continue;
                    if (f.DeclaringType == typeof(Transform) && f.FieldType != typeof(Vector3)) continue;
                    f.SetValue(to, MapValue(f.GetValue(from), map));
                }
        }

        static object MapValue(object v, Dictionary<Object, Object> map)
        {
            if (v is Object u) return map.TryGetValue(u, out var m) ? m : u;
            if (v is Array a) { var r = Array.CreateInstance(a.GetType().GetElementType(), a.Length); for (int i = 0; i < a.Length; i++) r.SetValue(MapValue(a.GetValue(i), map), i); return r; }
            // Only arrays and generic lists are rebuilt. Any other object, such as a dictionary or
            // a plain serializable class, stays shared between original and clone, whereas Unity
            // deep-copies serializable classes.
            if (v is IList l && v.GetType().IsGenericType) { var r = (IList)Activator.CreateInstance(v.GetType()); foreach (var e in l) r.Add(MapValue(e, map)); return r; }
            return v;
        }

        internal static void Activated(GameObject g)
        {
            if (building) return;
            // Activation sends only Awake, once per behaviour. Unity would also send OnEnable here
            // and OnDisable on deactivation, which this engine never sends.
            foreach (var t in Hierarchy(g.transform)) if (t.gameObject.activeInHierarchy) AwakeObject(t.gameObject);
        }

        internal static void Deactivated(GameObject g)
        {
            var inside = new HashSet<GameObject>(Hierarchy(g.transform).Select(t => t.gameObject));
            foreach (var c in coroutines) if (inside.Contains(c.owner.gameObject)) c.done = true;
        }

        static void AwakeObject(GameObject g)
        {
            g.awoken = true;
            foreach (var m in g.components.OfType<MonoBehaviour>().ToList()) Awake(m);
        }

        internal static void Awake(MonoBehaviour m)
        {
            if (m.awoken || m.destroyed) return;
            m.awoken = true;
            Send(m, "Awake");
        }

        static MethodInfo Method(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out var found)) return found;
            for (var t = type; t != null && found == null; t = t.BaseType)
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(mi => mi.Name == name);
            return methods[(type, name)] = found;
        }

        /// <summary>Calls a message on one behaviour if it has it; an IEnumerator result runs as a coroutine.</summary>
        public static void Send(MonoBehaviour m, string name, params object[] args)
        {
            var mi = Method(m.GetType(), name);
            if (mi == null || mi.GetParameters().Length != args.Length) return;
            try
            {
                if (mi.Invoke(m, args) is IEnumerator routine) m.StartCoroutine(routine);
            }
            catch (TargetInvocationException e) { Report(e.InnerException); }
        }

        /// <summary>Sends a message to every behaviour on an object.</summary>
        public static void SendMessage(GameObject g, string name, params object[] args)
        {
            foreach (var m in g.components.OfType<MonoBehaviour>().ToList()) if (!m.destroyed) Send(m, name, args);
        }

        static void Report(Exception e)
        {
            Errors.Add(e.ToString());
            Console.Error.WriteLine("error: " + e.GetType().Name + ": " + e.Message + Environment.NewLine + e.StackTrace);
        }

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine { owner = owner };
            c.stack.Push(routine);
            coroutines.Add(c);
            Step(c);
            return c;
        }

        static void Step(Coroutine c)
        {
            while (!c.done)
            {
                if (c.stack.Count == 0) { c.done = true; return; }
                var top = c.stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Report(e); c.done = true; return; }
                if (!moved) { c.stack.Pop(); continue; }
                c.waitUntil = float.MinValue; c.waitFor = null;
                switch (top.Current)
                {
                    case WaitForSeconds w: c.waitUntil = Time.time + w.seconds; return;
                    case IEnumerator nested: c.stack.Push(nested); continue;
                    case Coroutine other: c.waitFor = other; return;
                    default: return;
                }
            }
        }

        /// <summary>Runs one frame: Start, Update, invokes, coroutines, tweens, triggers, then
        /// destroys and a requested scene load.</summary>
        public static void Frame()
        {
            Time.unscaledDeltaTime = FrameTime; Time.unscaledTime += FrameTime;
            Time.deltaTime = FrameTime * Time.timeScale; Time.time += Time.deltaTime;
            var behaviours = Live().Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<MonoBehaviour>().ToList();
            foreach (var m in behaviours)
                if (m.awoken && !m.started && m.isActiveAndEnabled && !m.destroyed) { m.started = true; Send(m, "Start"); }
            foreach (var m in behaviours)
                if (m.started && m.isActiveAndEnabled && !m.destroyed) Send(m, "Update");
            foreach (var i in invokes.Where(i => i.due <= Time.time).ToList())
            {
                invokes.Remove(i);
                if (i.owner) Send(i.owner, i.method);
            }
            foreach (var c in coroutines.ToList())
            {
                if (c.done) continue;
                if (!c.owner || !c.owner.gameObject.activeInHierarchy) { c.done = true; continue; }
                if ((c.waitFor == null || c.waitFor.done) && Time.time >= c.waitUntil) Step(c);
            }
            coroutines.RemoveAll(c => c.done);
            foreach (var t in tweens.ToList()) if (!t(Time.deltaTime)) tweens.Remove(t);
            // Any two enabled BoxColliders on active objects that overlap get OnTriggerEnter and
            // OnTriggerExit. Unity also requires isTrigger and a Rigidbody on one of them.
            Triggers();
            Input.down.Clear();
            EndOfFrame();
        }

        static void EndOfFrame()
        {
            while (pendingDestroy.Count > 0)
            {
                var list = pendingDestroy.ToList(); pendingDestroy.Clear();
                foreach (var o in list) DestroyNow(o);
            }
            if (pendingScene >= 0) { int s = pendingScene; pendingScene = -1; Load(s); }
            PlayerPrefs.Flush();
        }

        static void Load(int index)
        {
            foreach (var g in all.Where(g => !g.destroyed && g.transform.parent == null && (!g.keep || g.prefab)).ToList()) DestroyNow(g);
            invokes.RemoveAll(i => !i.owner);
            coroutines.RemoveAll(c => !c.owner);
            overlaps.Clear();
            ActiveScene = index;
            var before = new HashSet<GameObject>(all);
            building = true;
            try { scenes[index].build(); }
            finally { building = false; }
            foreach (var g in all.Where(g => !before.Contains(g) && !g.prefab && g.activeInHierarchy).ToList()) AwakeObject(g);
        }

        static void Triggers()
        {
            var boxes = Live().Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<BoxCollider>().Where(b => b.enabled).ToList();
            var now = new List<(BoxCollider, BoxCollider)>();
            for (int i = 0; i < boxes.Count; i++)
                for (int j = i + 1; j < boxes.Count; j++)
                    if (Overlap(boxes[i], boxes[j])) now.Add((boxes[i], boxes[j]));
            var seen = new HashSet<(BoxCollider, BoxCollider)>(now, new PairComparer());
            foreach (var p in overlaps.Keys.Where(p => !seen.Contains(p)).ToList())
            {
                overlaps.Remove(p);
                if (boxes.Contains(p.Item1) && boxes.Contains(p.Item2)) Pair(p, "OnTriggerExit");
            }
            foreach (var p in now.Where(p => !overlaps.ContainsKey(p)).ToList()) { overlaps[p] = true; Pair(p, "OnTriggerEnter"); }
        }

        static void Pair((BoxCollider a, BoxCollider b) p, string message)
        {
            SendMessage(p.a.gameObject, message, p.b);
            SendMessage(p.b.gameObject, message, p.a);
        }

        static bool Overlap(BoxCollider a, BoxCollider b)
        {
            Vector3 ca = a.transform.position + a.center, cb = b.transform.position + b.center;
            Vector3 sa = Vector3.Scale(a.size, a.transform.lossyScale), sb = Vector3.Scale(b.size, b.transform.lossyScale);
            // Only x and y are compared and rotation is ignored, so boxes at different depths
            // still touch, unlike Unity's 3D test.
            return Math.Abs(ca.x - cb.x) * 2 < Math.Abs(sa.x) + Math.Abs(sb.x) && Math.Abs(ca.y - cb.y) * 2 < Math.Abs(sa.y) + Math.Abs(sb.y);
        }

        sealed class PairComparer : IEqualityComparer<(BoxCollider, BoxCollider)>
        {
            public bool Equals((BoxCollider, BoxCollider) x, (BoxCollider, BoxCollider) y) => ReferenceEquals(x.Item1, y.Item1) && ReferenceEquals(x.Item2, y.Item2);
            public int GetHashCode((BoxCollider, BoxCollider) p) => HashCode.Combine(System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(p.Item1), System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(p.Item2));
        }

        static bool Pointable(GameObject g) => g && g.activeInHierarchy && g.GetComponent<BoxCollider>() is BoxCollider b && b.enabled;

        /// <summary>A tap: OnMouseDown, a frame, OnMouseUp, a frame. False if nothing can be tapped there.</summary>
        public static bool Tap(GameObject g)
        {
            if (!Pointable(g)) return false;
            Input.mousePosition = Camera.main.WorldToScreenPoint(g.transform.position);
            // OnMouseDown goes straight to g without a camera raycast, so g receives it even when
            // another collider covers it. OnMouseUpAsButton, which Unity also sends, is never
            // sent.
            SendMessage(g, "OnMouseDown");
            Frame();
            SendMessage(g, "OnMouseUp");
            Frame();
            return true;
        }

        /// <summary>Presses on an object, moves the pointer so the dragged object lands on the
        /// target point, and releases.</summary>
        public static bool Drag(GameObject g, Vector3 target)
        {
            if (!Pointable(g)) return false;
            Input.mousePosition = Camera.main.WorldToScreenPoint(g.transform.position);
            SendMessage(g, "OnMouseDown");
            Frame();
            Input.mousePosition = Camera.main.WorldToScreenPoint(target) - new Vector3(0, 20);
            // OnMouseDrag is sent once, after the pointer jumps to the target; Unity sends it
            // every frame while the button is held.
            SendMessage(g, "OnMouseDrag");
            Frame();
            SendMessage(g, "OnMouseUp");
            Frame();
            return true;
        }

        public static void KeyDown(KeyCode key) { Input.down.Add(key); Frame(); }

        public static void Pause(bool paused)
        {
            foreach (var g in Live().ToList()) SendMessage(g, "OnApplicationPause", paused);
        }
    }
}
