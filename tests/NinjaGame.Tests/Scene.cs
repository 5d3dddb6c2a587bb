using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Each test builds the few objects of its scene on a cleared stage, with a fresh save.
public abstract class Scene : IDisposable
{
    protected Scene()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(Path.GetTempPath(), "ninja-tests-playerprefs.json"));
        Host.Clear();
        PlayerPrefs.DeleteAll();
        UnityEngine.Random.InitState(7);
        Make<herostatesave>("save");
        NinjaMovementScript.Btn_Left_bool = NinjaMovementScript.Btn_Right_bool = false;
        attackcombo.isfighting = false;
    }

    public void Dispose() { Host.Clear(); }

    // Built inactive, so the test sets the public fields as a scene would before SetActive(true) wakes it.
    protected static GameObject Make(string name, string tag = "Untagged")
    {
        GameObject go = new GameObject(name) { tag = tag };
        go.SetActive(false);
        return go;
    }

    protected static T Make<T>(string name) where T : Component
    {
        return new GameObject(name).AddComponent<T>();
    }

    // The other side of a contact, as a scene's collider would be.
    protected static Collider2D Touch(string tag)
    {
        Collider2D c = Make<BoxCollider2D>(tag);
        c.tag = tag;
        return c;
    }

    protected static void Enter(Component target, Collider2D other) { target.SendMessage("OnTriggerEnter2D", other); }

    protected static void Ground(Component ninja)
    {
        ninja.SendMessage("OnCollisionEnter2D", new Collision2D(new GameObject("ground"), new Vector2(0, 1)));
    }

    // The player as the fight scenes hold it: its body, movement, attacks and their hit zones, standing on the ground.
    protected static NinjaMovementScript Player(float x = 0f)
    {
        GameObject go = Make("ninja", "Player");
        go.transform.position = new Vector3(x, 0, 0);
        go.AddComponent<Rigidbody2D>();
        go.AddComponent<BoxCollider2D>();
        NinjaMovementScript ninja = go.AddComponent<NinjaMovementScript>();
        ninja.AnimatorController = Make<Animator>("ninja sprite");
        attackcombo attacks = go.AddComponent<attackcombo>();
        attacks.swordattack = new[] { Zone<attackzone>("sword1", "attackrange"), Zone<attackzone>("sword2", "attackrange"), Zone<attackzone>("sword3", "attackrange") };
        attacks.jumpattackobj = Zone<jumpattack>("jump attack", "jumpattack");
        attacks.redskill1 = Zone<redskilleffect1>("red1"); attacks.redskill2 = Zone<redskilleffect2>("red2"); attacks.redskill3 = Zone<redskilleffect3>("red3");
        attacks.blueskill1 = Zone<blueskilleffect1>("blue1"); attacks.blueskill2 = Zone<blueskilleffect2>("blue2"); attacks.blueskill3 = Zone<blueskilleffect3>("blue3");
        attacks.attackend = Make("attack end");
        attacks.attackend.AddComponent<afterattackandskill>();
        go.SetActive(true);
        Ground(ninja);
        Host.Run(1);
        return ninja;
    }

    static GameObject Zone<T>(string name, string tag = "Untagged") where T : Component
    {
        GameObject zone = Make(name, tag);
        zone.AddComponent<T>();
        zone.AddComponent<startattackandskill>();
        return zone;
    }

    // Any enemy as a scene holds it: each of its art, sound and prefab fields filled with a blank one.
    protected static T Enemy<T>(float x, Action<T> set = null) where T : MonoBehaviour
    {
        GameObject go = Make(typeof(T).Name, "Enemy");
        go.transform.position = new Vector3(x, 0, 0);
        go.AddComponent<Rigidbody2D>();
        go.AddComponent<CircleCollider2D>();
        go.AddComponent<BoxCollider2D>();
        go.AddComponent<AudioSource>();
        T enemy = go.AddComponent<T>();
        foreach (FieldInfo f in typeof(T).GetFields())
        {
            Type t = f.FieldType;
            if (t == typeof(TextMesh)) f.SetValue(enemy, Label(f.Name));
            else if (t == typeof(GameObject)) f.SetValue(enemy, f.Name == "MySpriteOBJ" ? Make<SpriteRenderer>("sprite").gameObject : Host.Prefab(f.Name));
            else if (t == typeof(AudioClip[])) f.SetValue(enemy, new AudioClip[5]);
            else if (t == typeof(AudioSource)) f.SetValue(enemy, Make<AudioSource>(f.Name));
            else if (typeof(Component).IsAssignableFrom(t) && t != typeof(Transform)) f.SetValue(enemy, new GameObject(f.Name).AddComponent(t));
        }
        set?.Invoke(enemy);
        go.SetActive(true);
        return enemy;
    }

    // A screen as a scene holds it: the given scripts, each on its own object, their fields pointing at one
    // another, and every other art, text or panel field set to a blank one (panels start hidden).
    protected static void Wire(params MonoBehaviour[] screen)
    {
        foreach (MonoBehaviour script in screen)
            foreach (FieldInfo f in script.GetType().GetFields())
            {
                Type t = f.FieldType;
                if (f.IsStatic || !typeof(UnityEngine.Object).IsAssignableFrom(t) || (UnityEngine.Object)f.GetValue(script) != null) continue;
                object v = Array.Find(screen, s => t.IsInstanceOfType(s));
                if (v == null && t == typeof(GameObject)) v = Make(f.Name);
                else if (v == null && (t == typeof(Sprite) || t == typeof(AudioClip) || t == typeof(Texture))) v = Activator.CreateInstance(t);
                else if (v == null && typeof(Component).IsAssignableFrom(t) && t.Assembly == typeof(GameObject).Assembly) v = new GameObject(f.Name).AddComponent(t);
                f.SetValue(script, v);
            }
        foreach (MonoBehaviour script in screen) script.gameObject.SetActive(true);
    }

    // A screen of one script, woken and past its first frame.
    protected static T Screen<T>() where T : MonoBehaviour
    {
        T script = Off<T>();
        Wire(script);
        Host.Run(1);
        return script;
    }

    protected static T Off<T>(string name = null) where T : MonoBehaviour { return Make(name ?? typeof(T).Name).AddComponent<T>(); }

    // Each damage number or effect label prefab carries the script that shows it, and is named after its field.
    static TextMesh Label(string field)
    {
        GameObject label = Host.Prefab(field);
        label.AddComponent(Type.GetType(field switch
        {
            "MyTextMesh" => "damagetext", "MyTextMeshRed" => "damagetext_Red", "MyTextMeshBlue" => "damagetext_blue",
            "MyTextMeshpower" => "Special_attack", _ => "Special_" + field.Substring("MyTextMesh".Length)
        } + ", Game", true));
        return label.AddComponent<TextMesh>();
    }

    protected static Collider2D BodyOf(Component c) { return c.GetComponent<BoxCollider2D>(); }

    // A red or blue skill slider with its pool full, as the fight HUD holds it.
    protected static T Charger<T>(NinjaMovementScript ninja) where T : MonoBehaviour
    {
        GameObject go = Make(typeof(T).Name);
        T slider = go.AddComponent<T>();
        typeof(T).GetField("mainSlider").SetValue(slider, Make<Slider>("pool"));
        typeof(T).GetField("maniSliderA").SetValue(slider, Make<Slider>("charge"));
        typeof(T).GetField("slideruserskill").SetValue(slider, Make<Image>("tint"));
        typeof(T).GetField("startattck").SetValue(slider, ninja.GetComponent<attackcombo>());
        if (slider is Slidercontrol red) red.userscipr = ninja;
        go.SetActive(true);
        Host.Run(1);
        return slider;
    }
}
