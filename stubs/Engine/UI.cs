// Stand-ins for UnityEngine.UI (Image, Text, Button, Slider) and UnityEngine.Events
// (UnityEvent, UnityAction). Only what the game and the stand-in player call.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
    }

    public class UnityEvent : UnityEventBase
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) { listeners.Add(call); }

        public void Invoke()
        {
            foreach (UnityAction call in listeners.ToArray()) call();
        }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) { listeners.Add(call); }

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> call in listeners.ToArray()) call(arg0);
        }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Graphic : MonoBehaviour
    {
        public Color color { get; set; } = Color.white;
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
    }

    public class Text : Graphic
    {
        public string text { get; set; } = "";
    }

    public class Selectable : MonoBehaviour
    {
        public Image image { get { return GetComponent<Image>(); } }
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }

        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
    }

    public class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float> { }

        float m_Value;
        float m_MinValue;
        float m_MaxValue = 1f;

        public SliderEvent onValueChanged { get; set; } = new SliderEvent();

        public float minValue { get { return m_MinValue; } set { m_MinValue = value; Set(m_Value); } }
        public float maxValue { get { return m_MaxValue; } set { m_MaxValue = value; Set(m_Value); } }

        /// <summary>Kept between minValue and maxValue; onValueChanged runs when it changes.</summary>
        public float value { get { return m_Value; } set { Set(value); } }

        void Set(float input)
        {
            float clamped = Math.Clamp(input, m_MinValue, Math.Max(m_MinValue, m_MaxValue));
            if (clamped == m_Value) return;
            m_Value = clamped;
            onValueChanged.Invoke(clamped);
        }
    }
}

namespace TMPro
{
    // Stand-in for TextMeshPro's UI text.
    public class TextMeshProUGUI : UnityEngine.UI.Graphic
    {
        public string text { get; set; } = "";
    }
}

namespace UnityEngine.SceneManagement
{
    // Stand-in: the game names this namespace and calls nothing in it; the scene is the player's.
    public static class SceneManager
    {
    }
}

namespace UnityEngine.Networking
{
    // Stand-in: the game names this namespace and calls nothing in it; nothing is fetched.
    public class UnityWebRequest
    {
    }
}
