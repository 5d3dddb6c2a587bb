// A plain stand-in of the Unity engine (not Unity's code): the objects, components and scripts that the
// game's files use, kept in one scene that Host drives frame by frame. Nothing is drawn or played.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string objectName;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.destroyed, bNull = (object)b == null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return o != null; }
        public override bool Equals(object o) { return o is Object other ? this == other : o == null && destroyed; }
        public override int GetHashCode() { return base.GetHashCode(); }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t) { if (obj != null) Host.DestroyLater(obj, t); }
        public static void DontDestroyOnLoad(Object obj)
        {
            GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
            if (go != null) go.keep = true;
        }

        // Given a component, clones its object and returns the clone's component of the same place.
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            GameObject copy = source.Clone(position, rotation);
            return original is Component c ? copy.components[source.components.IndexOf(c)] : copy;
        }

        internal Object ShallowCopy() { return (Object)MemberwiseClone(); }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true, keep, inScene;
        public string tag { get; set; } = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            components.Add(new Transform { owner = this, awoken = true });
            this.inScene = inScene;
            if (inScene) Host.scene.Add(this);
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return active; } }
        internal bool live { get { return active && inScene && !destroyed; } }

        // Awake and OnEnable run when the object is first active; OnEnable again on each SetActive(true).
        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            if (!inScene || destroyed) return;
            if (value) foreach (Component c in components.ToArray()) Host.Wake(c);
            else
            {
                foreach (Component c in components.ToArray())
                    if (c is Behaviour b && b.enabled && c.awoken) Host.Call(c, "OnDisable");
                Host.StopAll(this);
            }
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.owner = this;
            components.Add(c);
            // As in Unity, a particle system comes with its renderer.
            if (c is ParticleSystem && GetComponent<Renderer>() == null) AddComponent<Renderer>();
            if (live) Host.Wake(c);
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components) if (c is T t && !c.destroyed) return t;
            return default(T);
        }

        /// <summary>
        /// Looks for an exact whole-name match among live objects only; Unity also reads a name
        /// that contains '/' as a path through parent objects, which this stub, having no
        /// hierarchy, treats as a plain name.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject go in Host.scene) if (go.live && go.name == name) return go;
            return null;
        }
        /// <summary>
        /// A tag that no live object carries gives null, as in Unity, but so does a tag that is not
        /// defined at all, where Unity throws instead.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in Host.scene) if (go.live && go.tag == tag) return go;
            return null;
        }

        public void SendMessage(string methodName) { Host.SendMessage(this, methodName, null, false); }
        public void SendMessage(string methodName, object value) { Host.SendMessage(this, methodName, value, true); }

        internal GameObject Clone(Vector3 position, Quaternion rotation)
        {
            GameObject copy = new GameObject(name + "(Clone)", false) { tag = tag, active = active };
            copy.components.Clear();
            foreach (Component c in components)
            {
                Component k = (Component)c.ShallowCopy();
                k.owner = copy;
                k.awoken = k.started = k.destroyed = false;
                k.Cloned();
                copy.components.Add(k);
            }
            copy.components[0].awoken = true;
            // References to the original object or its components now point at the copy's.
            foreach (Component k in copy.components)
                for (Type t = k.GetType(); t != typeof(Component); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object v = f.GetValue(k);
                        if (ReferenceEquals(v, this)) f.SetValue(k, copy);
                        else if (v is Component vc && components.IndexOf(vc) >= 0) f.SetValue(k, copy.components[components.IndexOf(vc)]);
                    }
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            copy.inScene = true;
            Host.scene.Add(copy);
            if (copy.active) foreach (Component c in copy.components.ToArray()) Host.Wake(c);
            return copy;
        }
    }

    public class Component : Object
    {
        internal GameObject owner;
        internal bool awoken, started;

        public GameObject gameObject { get { return owner; } }
        public Transform transform { get { return owner.transform; } }
        public override string name { get { return owner.name; } set { owner.name = value; } }
        public string tag { get { return owner.tag; } set { owner.tag = value; } }
        public T GetComponent<T>() { return owner.GetComponent<T>(); }
        public void SendMessage(string methodName) { owner.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { owner.SendMessage(methodName, value); }
        internal virtual void Cloned() { }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;
        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                if (awoken && owner.live) Host.Call(this, value ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) { return Host.StartCoroutine(this, routine); }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = Host.Find(GetType(), methodName);
            object[] args = m.GetParameters().Length == 1 ? new[] { value } : null;
            return StartCoroutine((IEnumerator)m.Invoke(this, args));
        }
        // As in Unity, a method that takes parameters can't be invoked: it is logged and skipped.
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            MethodInfo m = Host.Find(GetType(), methodName);
            if (m == null || m.GetParameters().Length > 0)
                Debug.LogError("Trying to Invoke method: " + GetType().Name + "." + methodName + " couldn't be called.");
            else Host.invokes.Add(new Host.Repeat { owner = this, method = m, next = Time.time + time, rate = repeatRate });
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal Stack<IEnumerator> routine = new Stack<IEnumerator>();
        internal float resumeAt;
        internal int startFrame;
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Quaternion rotation = Quaternion.identity;

        public void Rotate(Vector3 eulers) { rotation = rotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z); }
        public void Translate(float x, float y, float z) { position = position + rotation * new Vector3(x, y, z); }
    }
}
