// Stand-in for Unity's built-in components and UI (RectTransform, Canvas, SpriteRenderer, Animator,
// AudioSource, AudioClip, UnityEngine.UI's Text, Image and Button, UnityEvent) and for WWW.EscapeURL.
// Nothing is drawn or heard: each keeps the state that the example host prints.
using System.Collections.Generic;

namespace UnityEngine
{
    public class RectTransform : Transform
    {
        public Vector2 anchorMin, anchorMax = Vector2.one;
    }

    public class Canvas : Behaviour { }

    /// <summary>A placeholder sprite of size world units, scaled by its transform.</summary>
    public class SpriteRenderer : Component
    {
        public Vector2 size = Vector2.one;
        public Color color = Color.white;

        public Bounds bounds => new Bounds(transform.position, new Vector3(size.x * transform.localScale.x, size.y * transform.localScale.y, 0));
    }

    /// <summary>Keeps the last trigger, or the last bool set true, as its state.</summary>
    public class Animator : Behaviour
    {
        public string state = string.Empty;

        public void SetTrigger(string name) => state = name;

        public void SetBool(string name, bool value)
        {
            if (value) state = name;
        }
    }

    public class AudioSource : Behaviour { }

    public class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }
    }

    public class WWW
    {
        /// <summary>Form encoding, as Unity's: a space becomes '+'.</summary>
        public static string EscapeURL(string s) => System.Web.HttpUtility.UrlEncode(s);
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) => listeners.Add(call);

        public void Invoke()
        {
            foreach (var call in listeners.ToArray()) call();
        }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color = Color.white;
        public RectTransform rectTransform => transform as RectTransform;
    }

    public class Text : Graphic
    {
        public string text = string.Empty;
    }

    public class Image : Graphic { }

    public class Button : MonoBehaviour
    {
        public class ButtonClickedEvent : Events.UnityEvent { }

        public ButtonClickedEvent onClick = new ButtonClickedEvent();
    }
}
