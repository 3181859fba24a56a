// Stand-in for the NGUI plug-in: UICamera, the UI's event source. Nothing is ray-cast here: the host
// names the object it presses or clicks (Click/Press/Drag below) and the events are sent to it as
// NGUI sends them (the global delegates, then the object's OnPress/OnClick/... messages).
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public enum ControlScheme
    {
        Mouse,
        Touch,
        Controller,
    }

    public enum EventType
    {
        World_3D,
        UI_3D,
        World_2D,
        UI_2D,
    }

    public class MouseOrTouch
    {
        public Vector2 pos;
        public Vector2 delta;
        public Vector2 totalDelta;
        public GameObject last;
        public GameObject current;
        public GameObject pressed;
        public GameObject dragged;
        public float pressTime;
        public float clickTime;
        public bool pressStarted;
        public bool dragStarted;

        public bool isOverUI { get { return current != null && current != fallThrough; } }
    }

    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void FloatDelegate(GameObject go, float delta);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate void ObjectDelegate(GameObject go, GameObject obj);
    public delegate void KeyCodeDelegate(GameObject go, KeyCode key);

    public static List<UICamera> list = new List<UICamera>();

    public static VoidDelegate onClick;
    public static VoidDelegate onDoubleClick;
    public static BoolDelegate onHover;
    public static BoolDelegate onPress;
    public static BoolDelegate onSelect;
    public static FloatDelegate onScroll;
    public static VoidDelegate onDragStart;
    public static VectorDelegate onDrag;
    public static VoidDelegate onDragOver;
    public static VoidDelegate onDragOut;
    public static VoidDelegate onDragEnd;
    public static ObjectDelegate onDrop;
    public static KeyCodeDelegate onKey;
    public static VoidDelegate onSubmit;

    public static GameObject genericEventHandler;
    public static GameObject fallThrough;
    public static Vector3 lastWorldPosition = Vector3.zero;
    public static UICamera current;
    public static Camera currentCamera;
    public static ControlScheme currentScheme = ControlScheme.Mouse;
    public static int currentTouchID = -100;
    public static MouseOrTouch currentTouch;
    public static bool isSimulateClicking;
    public static MouseOrTouch controller = new MouseOrTouch();
    public static GameObject hoveredObject;

    static GameObject mSelected;
    static MouseOrTouch mMouse = new MouseOrTouch();

    public EventType eventType = EventType.UI_3D;

    public Camera cachedCamera { get { return GetComponent<Camera>(); } }

    public static Camera mainCamera
    {
        get
        {
            UICamera cam = eventHandler;
            return cam != null ? cam.cachedCamera : null;
        }
    }

    public static UICamera eventHandler
    {
        get
        {
            foreach (UICamera cam in list) if (cam != null && cam.enabled && cam.gameObject.activeInHierarchy) return cam;
            return null;
        }
    }

    public static bool isOverUI
    {
        get
        {
            if (currentTouch != null) return currentTouch.isOverUI;
            return hoveredObject != null && hoveredObject != fallThrough;
        }
    }

    public static bool isDragging
    {
        get { return currentTouch != null && currentTouch.dragStarted; }
    }

    public static GameObject selectedObject
    {
        get { return mSelected; }
        set
        {
            if (mSelected == value) return;
            GameObject previous = mSelected;
            mSelected = value;
            if (previous != null)
            {
                if (onSelect != null) onSelect(previous, false);
                Notify(previous, "OnSelect", false);
            }
            if (mSelected != null)
            {
                if (onSelect != null) onSelect(mSelected, true);
                Notify(mSelected, "OnSelect", true);
            }
        }
    }

    /// <summary>
    /// NGUI counts every active touch plus any pressed mouse button. This stub reports only 0 or 1,
    /// from the current touch while something is pressed.
    /// </summary>
    public static int touchCount { get { return currentTouch != null && currentTouch.pressed != null ? 1 : 0; } }

    void Awake()
    {
        // NGUI keeps this list sorted by depth, so eventHandler finds the top camera. This stub
        // only appends, so eventHandler returns the first enabled, active camera that awoke.
        if (!list.Contains(this)) list.Add(this);
        if (currentCamera == null) currentCamera = cachedCamera;
    }

    void OnDestroy() { list.Remove(this); }

    // Sends an event message to the object (and to the generic handler), as the UI does for every input.
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go == null || !go.activeInHierarchy) return;
        go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
        if (genericEventHandler != null && genericEventHandler != go)
            genericEventHandler.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }

    // Without ray casts the object under the touch is whatever the touch already names.
    public static bool Raycast(MouseOrTouch touch)
    {
        return touch != null && touch.current != null;
    }

    public static MouseOrTouch GetTouch(int id) { return GetTouch(id, false); }

    public static MouseOrTouch GetTouch(int id, bool createIfMissing)
    {
        // NGUI keeps one record per mouse button and per touch ID and creates touch records on
        // demand. This stub ignores createIfMissing and shares one mouse record for every negative
        // ID and the controller record for every other ID.
        return id < 0 ? mMouse : controller;
    }

    // Presses the object: OnPress(true), and it becomes the selected object.
    public static void Press(GameObject go, bool isPressed)
    {
        MouseOrTouch touch = mMouse;
        MouseOrTouch prevTouch = currentTouch;
        int prevID = currentTouchID;
        currentTouch = touch;
        currentTouchID = -1;
        touch.current = go;
        if (isPressed)
        {
            touch.pressed = go;
            touch.pressStarted = true;
            touch.dragStarted = false;
            touch.totalDelta = Vector2.zero;
            touch.pressTime = Time.unscaledTime;
            if (onPress != null) onPress(go, true);
            Notify(go, "OnPress", true);
            selectedObject = go;
        }
        else
        {
            touch.pressStarted = false;
            if (onPress != null) onPress(go, false);
            Notify(go, "OnPress", false);
            touch.pressed = null;
        }
        currentTouch = prevTouch;
        currentTouchID = prevID;
    }

    // A full click on the object: press, release, then the click events (global first, then OnClick).
    // Only a collider that is on takes a click: a disabled button (its collider turned off) gets none.
    public static void Click(GameObject go)
    {
        if (go == null) return;
        Collider collider = go.GetComponent<Collider>();
        if (collider != null && !collider.enabled) return;
        MouseOrTouch touch = mMouse;
        MouseOrTouch prevTouch = currentTouch;
        int prevID = currentTouchID;
        currentTouch = touch;
        currentTouchID = -1;
        touch.current = go;
        touch.last = go;
        hoveredObject = go;

        touch.pressed = go;
        touch.pressStarted = true;
        touch.dragStarted = false;
        if (onPress != null) onPress(go, true);
        Notify(go, "OnPress", true);
        selectedObject = go;

        touch.pressStarted = false;
        if (onPress != null) onPress(go, false);
        Notify(go, "OnPress", false);

        // clickTime is recorded, but this stub never sends OnDoubleClick or calls onDoubleClick,
        // which NGUI does when a second click comes soon after the first.
        if (onClick != null) onClick(go);
        Notify(go, "OnClick", null);
        touch.clickTime = Time.unscaledTime;
        touch.pressed = null;

        currentTouch = prevTouch;
        currentTouchID = prevID;
    }

    // Drags from the object by the given screen delta: OnDragStart, OnDrag(delta), OnDragEnd.
    public static void Drag(GameObject go, Vector2 delta)
    {
        if (go == null) return;
        MouseOrTouch touch = mMouse;
        MouseOrTouch prevTouch = currentTouch;
        int prevID = currentTouchID;
        currentTouch = touch;
        currentTouchID = -1;
        touch.current = go;
        touch.pressed = go;
        touch.dragged = go;
        touch.dragStarted = true;
        touch.delta = delta;
        touch.totalDelta = delta;
        if (onDragStart != null) onDragStart(go);
        Notify(go, "OnDragStart", null);
        if (onDrag != null) onDrag(go, delta);
        Notify(go, "OnDrag", delta);
        // The drag ends on the object where it began, so no OnDrop or onDrop is sent. NGUI sends
        // those to the object under the release.
        if (onDragEnd != null) onDragEnd(go);
        Notify(go, "OnDragEnd", null);
        touch.dragStarted = false;
        touch.dragged = null;
        touch.pressed = null;
        currentTouch = prevTouch;
        currentTouchID = prevID;
    }

    // Sends the last click again to whatever lay under it; without ray casts nothing lies there.
    public static void SimulateClick()
    {
        isSimulateClicking = true;
        isSimulateClicking = false;
    }

    public static void ClearUnvalidRef()
    {
        list.RemoveAll(c => c == null);
        if (currentTouch != null && currentTouch.current == null) currentTouch.current = null;
        if (hoveredObject == null) hoveredObject = null;
        if (mSelected == null) mSelected = null;
    }
}
