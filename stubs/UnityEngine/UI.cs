// Stand-in for Unity's UI (UnityEngine.UI) and UnityEngine.Events. This is not Unity: the components hold
// their state and keep Unity's rules (a slider clamps its value, a toggle or dropdown change fires its event,
// a button that is not interactable ignores a press).
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase { }

    public class UnityEvent : UnityEventBase
    {
        readonly List<UnityAction> calls = new List<UnityAction>();
        public void AddListener(UnityAction call) { calls.Add(call); }
        public void Invoke() { foreach (UnityAction call in calls.ToArray()) call(); }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        readonly List<UnityAction<T0>> calls = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) { calls.Add(call); }
        public void Invoke(T0 arg0) { foreach (UnityAction<T0> call in calls.ToArray()) call(arg0); }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Graphic : MonoBehaviour
    {
        public Color color = Color.white;
        public bool raycastTarget = true;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic { }

    public class Selectable : MonoBehaviour
    {
        public bool interactable = true;
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        /// <summary>A player's press: nothing happens unless the button is active, enabled and interactable.</summary>
        public void Press()
        {
            if (isActiveAndEnabled && interactable) onClick.Invoke();
        }
    }

    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool> { }
        public ToggleEvent onValueChanged = new ToggleEvent();
        bool m_IsOn = true;
        public bool isOn
        {
            get { return m_IsOn; }
            set { if (m_IsOn == value) return; m_IsOn = value; onValueChanged.Invoke(value); }
        }
    }

    public class Slider : Selectable
    {
        float m_Min, m_Max = 1f, m_Value;
        public float minValue { get { return m_Min; } set { m_Min = value; this.value = m_Value; } }
        public float maxValue { get { return m_Max; } set { m_Max = value; this.value = m_Value; } }
        /// <summary>
        /// Setting value never fires an event in this stub, whereas Unity's Slider invokes
        /// onValueChanged when the value changes.
        /// </summary>
        public float value { get { return m_Value; } set { m_Value = Math.Clamp(value, m_Min, Math.Max(m_Min, m_Max)); } }
    }

    public class Dropdown : Selectable
    {
        public class DropdownEvent : UnityEvent<int> { }
        public DropdownEvent onValueChanged = new DropdownEvent();
        int m_Value;
        public int value
        {
            get { return m_Value; }
            // Any int is stored and reported here, whereas Unity's Dropdown clamps the value to
            // the range of its options.
            set { if (m_Value == value) return; m_Value = value; onValueChanged.Invoke(value); }
        }
    }

    public class InputField : Selectable
    {
        public string text = "";
    }
}
