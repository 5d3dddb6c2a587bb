// Part of the plain stand-in of the Unity engine: the UI components the scripts use. They keep what is
// set on them and draw nothing; a Slider keeps its value within minValue..maxValue.
using System;

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color = Color.white;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Slider : MonoBehaviour
    {
        float low, high = 1f, current;
        public float minValue { get { return low; } set { low = value; this.value = current; } }
        public float maxValue { get { return high; } set { high = value; this.value = current; } }
        public float value { get { return current; } set { current = Math.Clamp(value, low, Math.Max(low, high)); } }
    }
}
