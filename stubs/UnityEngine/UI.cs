// Stand-in for Unity's UI (UnityEngine.UI) and its events (UnityEngine.Events): Text, InputField
// and Button as plain components, without drawing.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        private readonly List<Action> listeners = new List<Action>();

        public void AddListener(Action call)
        {
            listeners.Add(call);
        }

        public void RemoveListener(Action call)
        {
            listeners.Remove(call);
        }

        /// <summary>
        /// Only listeners added in code run in this stub, unlike Unity's UnityEvent, which also
        /// invokes the persistent listeners set in the inspector.
        /// </summary>
        public void Invoke()
        {
            foreach (Action call in listeners.ToArray())
            {
                call();
            }
        }
    }

    public class UnityEvent<T0>
    {
        private readonly List<Action<T0>> listeners = new List<Action<T0>>();

        public void AddListener(Action<T0> call)
        {
            listeners.Add(call);
        }

        public void RemoveListener(Action<T0> call)
        {
            listeners.Remove(call);
        }

        public void Invoke(T0 arg0)
        {
            foreach (Action<T0> call in listeners.ToArray())
            {
                call(arg0);
            }
        }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Text : MonoBehaviour
    {
        public virtual string text { get; set; }
    }

    public class Button : MonoBehaviour
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        private ButtonClickedEvent clicked = new ButtonClickedEvent();

        public ButtonClickedEvent onClick
        {
            get { return clicked; }
            set { clicked = value; }
        }
    }

    public class InputField : MonoBehaviour
    {
        public class OnChangeEvent : UnityEvent<string>
        {
        }

        private string value = string.Empty;
        private OnChangeEvent changed = new OnChangeEvent();

        public OnChangeEvent onValueChanged
        {
            get { return changed; }
            set { changed = value; }
        }

        /// <summary>
        /// Setting a different text raises onValueChanged, as typing would.
        /// </summary>
        public string text
        {
            get { return value; }
            set
            {
                string text = value ?? string.Empty;
                if (text == this.value)
                {
                    return;
                }
                this.value = text;
                changed.Invoke(text);
            }
        }
    }
}
