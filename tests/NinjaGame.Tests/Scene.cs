using System;
using System.IO;
using UnityEngine;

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
}
