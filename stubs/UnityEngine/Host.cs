// Part of the plain stand-in of the Unity engine. Host is not Unity's API: it is the small driver that
// runs the player loop as Unity does (Start, FixedUpdate, Update, invokes, coroutines, then the
// destroys at the end of the frame), and that a test or the example calls to run frames and clear the scene.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal sealed class Repeat { internal MonoBehaviour owner; internal MethodInfo method; internal float next, rate; }
        sealed class Doomed { internal Object target; internal float at; }

        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<Repeat> invokes = new List<Repeat>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Doomed> doomed = new List<Doomed>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static int frame;

        /// <summary>Set once Application.Quit is called.</summary>
        public static bool quitRequested;

        /// <summary>An object kept out of the scene loop, which Instantiate copies into the scene.</summary>
        public static GameObject Prefab(string name) { return new GameObject(name, false); }

        /// <summary>Runs the given number of frames, each deltaTime seconds long before Time.timeScale.</summary>
        public static void Run(int frames, float deltaTime = 1f / 60f)
        {
            for (int i = 0; i < frames; i++) Step(deltaTime);
        }

        /// <summary>Ends every object, kept ones too, and sets the clock back to zero.</summary>
        public static void Clear()
        {
            foreach (GameObject go in scene.ToArray()) End(go);
            scene.Clear(); invokes.Clear(); coroutines.Clear(); doomed.Clear();
            Time.time = 0f; Time.timeScale = 1f; frame = 0; quitRequested = false;
        }

        static void Step(float dt)
        {
            frame++;
            Time.unscaledDeltaTime = dt;
            Time.deltaTime = dt * Time.timeScale;
            Time.time += Time.deltaTime;
            List<Behaviour> scripts = new List<Behaviour>();
            foreach (GameObject go in scene.ToArray())
                if (go.live) foreach (Component c in go.components) if (c is MonoBehaviour b) scripts.Add(b);
            foreach (Behaviour b in scripts)
                if (Running(b) && !b.started)
                {
                    b.started = true;
                    if (Call(b, "Start") is IEnumerator routine) StartCoroutine((MonoBehaviour)b, routine);
                }
            if (Time.deltaTime > 0f)
            {
                foreach (Behaviour b in scripts) if (Running(b)) Call(b, "FixedUpdate");
                foreach (GameObject go in scene.ToArray())
                    if (go.live && go.GetComponent<Rigidbody2D>() is Rigidbody2D body)
                        go.transform.position = go.transform.position + (Vector3)(body.velocity * Time.deltaTime);
            }
            foreach (Behaviour b in scripts) if (Running(b)) Call(b, "Update");
            foreach (Repeat r in invokes.ToArray())
                if (r.owner.destroyed) invokes.Remove(r);
                else if (r.owner.gameObject.live && Time.time >= r.next)
                {
                    r.next += r.rate;
                    Invoke(r.method, r.owner, null);
                }
            foreach (Coroutine c in coroutines.ToArray())
                if (c.startFrame < frame && Time.time >= c.resumeAt && coroutines.Contains(c)) Advance(c);
            foreach (Doomed d in doomed.ToArray())
                if (Time.time >= d.at)
                {
                    doomed.Remove(d);
                    if (d.target is GameObject go) End(go);
                    else if (d.target is Component c && !c.destroyed) { Quit(c); c.owner.components.Remove(c); }
                }
            Application.Tick();
        }

        static bool Running(Behaviour b) { return !b.destroyed && b.enabled && b.awoken && b.owner.live; }

        internal static void Wake(Component c)
        {
            if (!c.awoken) { c.awoken = true; Call(c, "Awake"); }
            if (c is Behaviour b && b.enabled && c.owner.live) Call(c, "OnEnable");
        }

        internal static void DestroyLater(Object target, float t)
        {
            doomed.Add(new Doomed { target = target, at = Time.time + t });
        }

        internal static void End(GameObject go)
        {
            if (go.destroyed) return;
            foreach (Component c in go.components.ToArray()) Quit(c);
            go.destroyed = true;
            scene.Remove(go);
            StopAll(go);
        }

        static void Quit(Component c)
        {
            if (c is Behaviour b && b.enabled && c.awoken && c.owner.live) Call(c, "OnDisable");
            if (c.awoken) Call(c, "OnDestroy");
            c.destroyed = true;
            coroutines.RemoveAll(k => k.owner == (object)c);
            invokes.RemoveAll(r => r.owner == (object)c);
        }

        // Level loads end the old scene's objects but those kept by DontDestroyOnLoad.
        internal static void EndScene()
        {
            foreach (GameObject go in scene.ToArray()) if (!go.keep) End(go);
        }

        internal static void StopAll(GameObject go)
        {
            coroutines.RemoveAll(k => k.owner.owner == go);
        }

        internal static MethodInfo Find(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out MethodInfo found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && m.GetParameters().Length <= 1) { found = m; break; }
            return methods[(type, name)] = found;
        }

        internal static object Call(Component c, string name)
        {
            MethodInfo m = c is MonoBehaviour ? Find(c.GetType(), name) : null;
            return m != null && m.GetParameters().Length == 0 ? Invoke(m, c, null) : null;
        }

        static object Invoke(MethodInfo m, object target, object[] args)
        {
            return m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
        }

        // Calls the method of that name, public or not, on each script of the object; a number is
        // converted to the parameter's type. With no receiver it logs, as Unity does.
        internal static void SendMessage(GameObject go, string name, object value, bool hasValue)
        {
            if (!go.live) return;
            bool received = false;
            foreach (Component c in go.components.ToArray())
            {
                MethodInfo m = c is MonoBehaviour ? Find(c.GetType(), name) : null;
                if (m == null) continue;
                received = true;
                ParameterInfo[] p = m.GetParameters();
                if (p.Length == 0) Invoke(m, c, null);
                else if (!hasValue) Debug.LogError("Failed to call " + name + ": it requires a parameter.");
                else
                {
                    object arg = value is IConvertible && !p[0].ParameterType.IsInstanceOfType(value)
                        ? Convert.ChangeType(value, p[0].ParameterType) : value;
                    Invoke(m, c, new[] { arg });
                }
            }
            if (!received) Debug.LogError("SendMessage " + name + " has no receiver!");
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine { owner = owner, startFrame = frame };
            c.routine.Push(routine);
            coroutines.Add(c);
            Advance(c);
            return c;
        }

        // Runs the coroutine to its next yield: null waits a frame, WaitForSeconds waits on scaled time.
        static void Advance(Coroutine c)
        {
            while (c.routine.Count > 0)
            {
                IEnumerator top = c.routine.Peek();
                if (!top.MoveNext()) { c.routine.Pop(); continue; }
                if (top.Current is IEnumerator inner) { c.routine.Push(inner); continue; }
                c.resumeAt = top.Current is WaitForSeconds w ? Time.time + w.seconds : 0f;
                return;
            }
            coroutines.Remove(c);
        }
    }
}
