// Stand-in for the Unity engine: the uGUI layer (UnityEngine.UI widgets, RectTransform, Canvas)
// and UnityEngine.EventSystems. Nothing is laid out or drawn and no pointer event arrives; the
// widgets keep their values.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public sealed class RectTransform : Transform
    {
        public Vector2 anchoredPosition { get; set; }
        public Vector2 sizeDelta { get; set; } = new Vector2(100f, 100f);
    }

    public sealed class Canvas : Behaviour
    {
    }

    public struct UIVertex
    {
        public Vector3 position;
        public Vector3 normal;
        public Color32 color;
    }
}

namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour
    {
        protected virtual void Awake() { }
        protected virtual void OnEnable() { }
        protected virtual void Start() { }
        protected virtual void OnDisable() { }
    }

    public interface IEventSystemHandler { }
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
    public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData eventData); }

    public class BaseEventData
    {
        /// <summary>
        /// The event system passed in is dropped in this stub, unlike Unity, whose BaseEventData
        /// keeps it to reach the current input module.
        /// </summary>
        public BaseEventData(EventSystem eventSystem) { }

        public bool used { get; private set; }
        public void Use() { used = true; }
        public void Reset() { used = false; }
    }

    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }

        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
    }

    public class EventSystem : UIBehaviour
    {
        static readonly List<EventSystem> s_Systems = new List<EventSystem>();

        // The first enabled event system.
        public static EventSystem current
        {
            get { return s_Systems.Count > 0 ? s_Systems[0] : null; }
        }

        protected override void OnEnable() { if (!s_Systems.Contains(this)) s_Systems.Add(this); }
        protected override void OnDisable() { s_Systems.Remove(this); }

        /// <summary>
        /// Nothing in this stub ever sets it, so it stays null; in Unity,
        /// EventSystem.SetSelectedGameObject changes it.
        /// </summary>
        public GameObject currentSelectedGameObject { get; private set; }

        // No pointer is over any object, as no pointer exists.
        public bool IsPointerOverGameObject() { return false; }
    }
}

namespace UnityEngine.UI
{
    public enum CanvasUpdate { Prelayout = 0, Layout = 1, PostLayout = 2, PreRender = 3, LatePreRender = 4, MaxUpdateValue = 5 }

    public abstract class Graphic : UIBehaviour
    {
        public Color color { get; set; } = Color.white;
    }

    public abstract class MaskableGraphic : Graphic
    {
    }

    public class Text : MaskableGraphic
    {
        public virtual string text { get; set; } = "";
    }

    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }
    }

    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }

        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
    }

    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool> { }

        bool m_IsOn;

        public ToggleEvent onValueChanged { get; set; } = new ToggleEvent();

        // Setting a new value raises onValueChanged.
        public bool isOn
        {
            get { return m_IsOn; }
            set
            {
                if (m_IsOn == value) return;
                m_IsOn = value;
                onValueChanged.Invoke(value);
            }
        }
    }

    public class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float> { }

        float m_Value;

        public SliderEvent onValueChanged { get; set; } = new SliderEvent();
        /// <summary>
        /// Changing minValue or maxValue here leaves the current value as it is, unlike Unity's
        /// Slider, which clamps the value again into the new range.
        /// </summary>
        public float minValue { get; set; }
        public float maxValue { get; set; } = 1f;

        // Kept within minValue..maxValue; a new value raises onValueChanged.
        public virtual float value
        {
            get { return m_Value; }
            set
            {
                float v = Mathf.Clamp(value, minValue, maxValue);
                if (m_Value == v) return;
                m_Value = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    public class Scrollbar : Selectable
    {
        /// <summary>
        /// A plain value in this stub; Unity's Scrollbar clamps it to 0..1 and raises
        /// onValueChanged.
        /// </summary>
        public float value { get; set; }
    }

    public class Dropdown : Selectable
    {
        public class OptionData
        {
            public OptionData() { }
            public OptionData(string text) { this.text = text; }
            public OptionData(Sprite image) { this.image = image; }
            public OptionData(string text, Sprite image) { this.text = text; this.image = image; }

            public string text { get; set; }
            public Sprite image { get; set; }
        }

        public class DropdownEvent : UnityEvent<int> { }

        int m_Value;

        public List<OptionData> options { get; set; } = new List<OptionData>();
        public DropdownEvent onValueChanged { get; set; } = new DropdownEvent();

        // The index of the chosen option; a new value raises onValueChanged.
        public int value
        {
            get { return m_Value; }
            set
            {
                int v = options.Count == 0 ? 0 : Mathf.Clamp(value, 0, options.Count - 1);
                if (m_Value == v) return;
                m_Value = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    public class ScrollRect : UIBehaviour, IBeginDragHandler, IEndDragHandler, IDragHandler
    {
        public class ScrollRectEvent : UnityEvent<Vector2> { }

        Vector2 m_ContentStartPosition;
        Vector2 m_PointerStartPosition;
        bool m_Dragging;

        public RectTransform content { get; set; }
        public bool horizontal { get; set; } = true;
        public bool vertical { get; set; } = true;
        public ScrollRectEvent onValueChanged { get; set; } = new ScrollRectEvent();

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (eventData == null || content == null) return;
            m_PointerStartPosition = eventData.position;
            m_ContentStartPosition = content.anchoredPosition;
            m_Dragging = true;
        }

        // Moves the content with the pointer, on the enabled axes.
        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!m_Dragging || eventData == null || content == null) return;
            // The content moves by the pointer's raw screen offset from the drag's start, with no
            // conversion into the viewport's local space and no elastic or clamped limits, unlike
            // Unity's ScrollRect.
            SetContentAnchoredPosition(m_ContentStartPosition + (eventData.position - m_PointerStartPosition));
        }

        public virtual void OnEndDrag(PointerEventData eventData) { m_Dragging = false; }

        protected virtual void SetContentAnchoredPosition(Vector2 position)
        {
            if (content == null) return;
            if (!horizontal) position.x = content.anchoredPosition.x;
            if (!vertical) position.y = content.anchoredPosition.y;
            if (position != content.anchoredPosition)
            {
                content.anchoredPosition = position;
                onValueChanged.Invoke(position);
            }
        }
    }
}
