// Part of the plain stand-in of the Unity engine: what only shows or sounds keeps what is set on it so
// it can be read back, and draws or plays nothing; bodies move by their velocity, and contacts are not
// simulated: a test or the example makes a Collider2D or Collision2D and delivers it with SendMessage.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Sprite : Object { }
    public class Texture : Object { }
    public class AudioClip : Object { }

    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;
    }

    public class Renderer : Component
    {
        Material own;
        public bool enabled = true;
        public string sortingLayerName = "Default";
        public int sortingOrder;
        public Material material { get { return own ?? (own = new Material()); } set { own = value; } }
        internal override void Cloned() { if (own != null) own = new Material { color = own.color, mainTexture = own.mainTexture }; }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class MeshRenderer : Renderer { }

    public class TextMesh : Component
    {
        public string text = "";
        public Color color = Color.white;
    }

    public class Animator : Behaviour
    {
        Dictionary<string, object> parameters = new Dictionary<string, object>();
        /// <summary>The last state asked for with Play, and the triggers set.</summary>
        public string playing;
        public List<string> triggers = new List<string>();

        public void SetBool(string name, bool value) { parameters[name] = value; }
        public bool GetBool(string name) { return parameters.TryGetValue(name, out object v) && (bool)v; }
        public void SetFloat(string name, float value) { parameters[name] = value; }
        public float GetFloat(string name) { return parameters.TryGetValue(name, out object v) ? (float)v : 0f; }
        public void SetTrigger(string name) { triggers.Add(name); }
        public void Play(string stateName) { playing = stateName; }
        internal override void Cloned() { parameters = new Dictionary<string, object>(parameters); triggers = new List<string>(); }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        /// <summary>Each clip played, in order.</summary>
        public List<AudioClip> played = new List<AudioClip>();
        public void Play() { played.Add(clip); }
        internal override void Cloned() { played = new List<AudioClip>(); }
    }

    public class ParticleSystem : Component
    {
        public float emissionRate = 10f;
        public Color startColor = Color.white;
    }

    public class Camera : Behaviour
    {
        /// <summary>The camera on the object tagged "MainCamera".</summary>
        public static Camera main { get { return GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>(); } }
    }

    public class Collider2D : Behaviour { }
    public class BoxCollider2D : Collider2D { }
    public class CircleCollider2D : Collider2D { }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float mass = 1f;
        /// <summary>A force over one physics step of 0.02 seconds.</summary>
        public void AddForce(Vector2 force) { velocity = velocity + force * (0.02f / mass); }
    }

    public struct ContactPoint2D
    {
        public Vector2 normal;
    }

    public class Collision2D
    {
        /// <summary>A contact with the other object, its rigidbody, and one contact point of that normal.</summary>
        public Collision2D(GameObject other, Vector2 normal)
        {
            gameObject = other;
            rigidbody = other.GetComponent<Rigidbody2D>();
            contacts = new[] { new ContactPoint2D { normal = normal } };
        }
        public GameObject gameObject { get; }
        public Rigidbody2D rigidbody { get; }
        public ContactPoint2D[] contacts { get; }
    }
}
