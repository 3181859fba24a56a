/*
 * Runs a press-anchored joystick driven by UICamera's OnPress and OnDrag messages. A press claims
 * the stick for one touch id, moves joyBack under the finger inside border, and fires the down
 * event. Drags move joy up to joyOffset away from the press point and broadcast that offset.
 * Releasing the same touch fires the up event and returns joyBack to where it sat in Awake.
 * mMouseDown and mTouchId together lock the stick to the first touch until that touch lifts, and
 * the three static events are shared by every instance.
 */
using UnityEngine;
using System;

public class JoystickFrag : MonoBehaviour {
    public float joyOffset = 50f;
    public UIRoot uiRoot;
    public UITweener tweenJoyBack;
    //组件在编辑器指定
    public Transform joyBack;
    public Transform joy;
    public Collider disableWhenDown; //按下joy时要禁用的Collider
    public bool validDisableWhenDown; //是否启用按下要禁用Collider
    //由于粒子遮挡问题。 处于面板Mask中的panel控件，会被遮挡。 与DepthFix组件共同处理为，场景与本指针穿越问题。
    public UnityEngine.Bounds border; //边界值， 边界以uiroot为中心
    public static System.Action onJoystickDownEvts;
    /// <summary>
    /// 松开摇杆回调
    /// </summary>
    public static System.Action onJoystickUpEvts;
    /// <summary>
    /// 拖拽中回调
    /// </summary>
    public static System.Action<Vector3> onJoystickDragEvts;

    bool mMouseDown = false;
    /// <summary>
    /// int.MinValue means no touch owns the stick; OnMouseDown rejects any press while this or
    /// mMouseDown is set.
    /// </summary>
    int mTouchId = int.MinValue;
    Vector3 mMouseDownPos;
    /// <summary>
    /// Captured in Awake so OnMouseUp can put joyBack back at its editor-placed spot.
    /// </summary>
    Vector3 mJoyBackInitPos;

    void Awake() {
        if (joyBack != null) mJoyBackInitPos = joyBack.localPosition;
        if(validDisableWhenDown && disableWhenDown != null) disableWhenDown.enabled = false;
    }

    /// <summary>
    /// 获得在uiroot下的鼠标按下位置。 此处函数注意。 最优的一种实现方式。
    /// </summary>
    /// <returns></returns>
    Vector3 GetMouseDownPos() {
        // Converts the current touch from pixels into UIRoot units with the origin at the screen
        // centre. For example, with activeHeight 720 on a 1440-pixel-tall, 2560-wide screen, a =
        // 0.5, and a touch at (1000, 900) becomes (-140, 90).
        float a = (float)uiRoot.activeHeight / (float)Screen.height;
        Vector3 c = (Vector3)UICamera.currentTouch.pos;
        c.x = (c.x-Screen.width/2f) * a;
        c.y = (c.y - Screen.height / 2f) * a;
        return c;
    }

    void OnPress(bool press) {
        if(press) OnMouseDown();
        else OnMouseUp();
    }

    void OnMouseDown() {
        if(mMouseDown || mTouchId != int.MinValue) return;
        mMouseDown = true;
        mTouchId = UICamera.currentTouchID;
        if(validDisableWhenDown && disableWhenDown != null) disableWhenDown.enabled = true;
        if(tweenJoyBack != null) tweenJoyBack.PlayForward();
        
        mMouseDownPos = GetMouseDownPos();

        // Moves the press point into joyBack's parent space: the parent's world offset from the
        // UIRoot is divided by the root's x scale to turn world units into UIRoot units before
        // subtracting.
        Vector3 pos = mMouseDownPos - (joyBack.parent.position - uiRoot.transform.position) / uiRoot.transform.localScale.x;

        // When the point is clamped, mMouseDownPos shifts by the same amount, so drag offsets stay
        // measured from the stick's actual centre.
        if (!border.Contains(pos)) {
            Vector3 retval = MathfHelper.ClampBounds(pos, border);
            mMouseDownPos = mMouseDownPos + (retval - pos);
            pos = retval;
        }
        
        joyBack.localPosition = pos;
        joy.localPosition = Vector3.zero;
        if (onJoystickDownEvts != null) onJoystickDownEvts();
    }

    void OnMouseUp() {
        // Releases from any other touch are ignored, so a second finger lifting does not reset the
        // stick; listeners hear the up event before positions reset.
        if(UICamera.currentTouchID != mTouchId) return;
        if (onJoystickUpEvts != null) onJoystickUpEvts();
        joyBack.localPosition = mJoyBackInitPos;
        joy.localPosition = Vector3.zero;
        if (tweenJoyBack != null) tweenJoyBack.PlayReverse();
        if(validDisableWhenDown && disableWhenDown != null) disableWhenDown.enabled = false;
        mMouseDown = false;
        mTouchId = int.MinValue;
    }

    void OnDrag(Vector2 delta) {
        // Drags are handled only while a press is active and only for the touch that started it.
        if (!mMouseDown) return;
        if(UICamera.currentTouchID != mTouchId) return;
        Vector3 v =  GetMouseDownPos() - mMouseDownPos;
        // Compares squared lengths; with joyOffset 50, v = (60, 80) gives 10000 > 2500 and is
        // scaled to (30, 40).
        if (v.sqrMagnitude > joyOffset*joyOffset) {
            v = v.normalized * joyOffset;
        }
        joy.localPosition = v;
        // Unlike Joystick, listeners get the clamped offset in UIRoot units, not a unit direction.
        if (onJoystickDragEvts != null) onJoystickDragEvts(v);
    }
    public static void ClearUnvalidRef() {
        onJoystickDownEvts = (System.Action) DelegateHelper.ClearNullTarget(onJoystickDownEvts);
        onJoystickUpEvts = (System.Action)DelegateHelper.ClearNullTarget(onJoystickUpEvts);
        onJoystickDragEvts = (System.Action<Vector3>)DelegateHelper.ClearNullTarget(onJoystickDragEvts);
    }
}
