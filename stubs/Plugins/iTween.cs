// A small working replacement of the iTween calls the game's scripts make (own code, not iTween's):
// ColorTo fades the colour of the object's renderer or text to a colour over a time; ShakePosition
// shakes the object by up to "amount" for "time" seconds ("ignoretimescale" runs it on unscaled time)
// and puts it back; Hash pairs up its arguments. Each tween is a component on its object.
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class iTween : MonoBehaviour
{
    static readonly System.Random jitter = new System.Random();
    Color from, to;
    Vector3 home, amount;
    float duration, elapsed;
    bool shake, unscaled;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void ColorTo(GameObject target, Color color, float time)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.from = ColorOf(target);
        tween.to = color;
        tween.duration = time;
    }

    public static void ShakePosition(GameObject target, Hashtable args)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.shake = true;
        tween.home = target.transform.position;
        tween.amount = (Vector3)args["amount"];
        tween.duration = Convert.ToSingle(args["time"]);
        tween.unscaled = args["ignoretimescale"] is bool b && b;
    }

    void Update()
    {
        elapsed += unscaled ? Time.unscaledDeltaTime : Time.deltaTime;
        float done = duration > 0f ? Math.Min(1f, elapsed / duration) : 1f;
        if (shake) transform.position = done < 1f ? home + new Vector3(Jitter(amount.x), Jitter(amount.y), Jitter(amount.z)) : home;
        else Paint(Color.Lerp(from, to, done));
        if (done >= 1f) Destroy(this);
    }

    static float Jitter(float size) { return (float)(jitter.NextDouble() * 2 - 1) * size; }

    static Color ColorOf(GameObject target)
    {
        if (target.GetComponent<SpriteRenderer>() is SpriteRenderer sprite) return sprite.color;
        if (target.GetComponent<TextMesh>() is TextMesh mesh) return mesh.color;
        if (target.GetComponent<Graphic>() is Graphic graphic) return graphic.color;
        return target.GetComponent<Renderer>() is Renderer r ? r.material.color : Color.white;
    }

    void Paint(Color color)
    {
        if (GetComponent<SpriteRenderer>() is SpriteRenderer sprite) sprite.color = color;
        else if (GetComponent<TextMesh>() is TextMesh mesh) mesh.color = color;
        else if (GetComponent<Graphic>() is Graphic graphic) graphic.color = color;
        else if (GetComponent<Renderer>() is Renderer r) r.material.color = color;
    }
}
