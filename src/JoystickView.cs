/*
 * Implements a floating on-screen joystick. A press moves the base (joyBack) to the touch point,
 * clamped into border. Drags then move the knob (joy) relative to that press point, up to
 * joyOffset away, and a release snaps both back. One touch ID at a time owns the stick and is
 * stored in mTouchId. The component is enabled on a press and disabled on release, so LateUpdate
 * forwards the knob offset through onJoystickDragEvts only while it is enabled. Clear and
 * OnDisable force a release whichever touch is current.
 */
using UnityEngine;
using System;

public class JoystickView : UIViewModelBase
{
    public UITweener tweenJoyBack;
    public Transform joyBack;
    public Transform joy;

    //按下时启用的碰撞
    public Collider disableWhenDown;
    public bool validDisableWhenDown;

    //摇杆底座可移动的范围
    public Bounds border;

    public Action onJoystickDownEvts;
    public Action onJoystickUpEvts;
    public Action<Vector3> onJoystickDragEvts;

    private bool mMouseDown;
    private bool mMouseDownAndMoving;
    private Vector3 mMouseDownPos;
    /// <summary>
    /// Captured in Awake and restored on every release, so the base returns to where it was laid
    /// out.
    /// </summary>
    private Vector3 mJoyBackInitPos;

    public float dragLength = 5f;
    public float joyOffset = 50f;

    /// <summary>
    /// int.MinValue marks the stick as free; any other value is the UICamera touch ID that owns it.
    /// </summary>
    private int mTouchId = int.MinValue;

    protected override void Awake()
    {
        base.Awake();

        if (joyBack != null)
        {
            mJoyBackInitPos = joyBack.localPosition;
        }

        if (tweenJoyBack != null)
        {
            tweenJoyBack.ResetToBeginning();
        }

        if (validDisableWhenDown && disableWhenDown != null)
        {
            disableWhenDown.enabled = false;
        }

        // Starts disabled so LateUpdate reports nothing until the first press enables the
        // component.
        enabled = false;
    }

    private void OnDisable()
    {
        FingerUp(true);
    }

    /// <summary>
    /// Converts the current touch from screen pixels to coordinates centred on the screen,
    /// multiplied by uiActiveScale. For example, on a 1280-wide screen with scale 1, touch x 1000
    /// gives (1000 - 640) * 1 = 360.
    /// </summary>
    private Vector3 GetMouseDownPos()
    {
        float scale = UIService.uiActiveScale;
        Vector3 pos = UICamera.currentTouch.pos;
        pos.x = (pos.x - Screen.width / 2f) * scale;
        pos.y = (pos.y - Screen.height / 2f) * scale;
        return pos;
    }

    private void OnPress(bool press)
    {
        try
        {
            if (press)
            {
                FingerDown();
            }
            else
            {
                FingerUp(false);
            }
        }
        catch (Exception e)
        {
            // Forces a full release on any exception so the stick is not left half-pressed with a
            // stale owner.
            Clear();
            Debug.LogException(e);
        }
    }

    private void FingerDown()
    {
        // A second finger is ignored while another touch owns the stick.
        if (mMouseDown || mTouchId != int.MinValue)
            return;

        enabled = true;
        mMouseDown = true;
        mTouchId = UICamera.currentTouchID;

        if (validDisableWhenDown && disableWhenDown != null)
        {
            disableWhenDown.enabled = true;
        }

        if (tweenJoyBack != null)
        {
            tweenJoyBack.PlayForward();
        }

        mMouseDownPos = GetMouseDownPos();

        Transform rootTrans = UIService.uiRoot.transform;
        // Brings the press point into joyBack's parent space by subtracting the parent's offset
        // from the UI root, divided by the root's x scale.
        Vector3 localPos = mMouseDownPos - (joyBack.parent.position - rootTrans.position) / rootTrans.localScale.x;

        //超出范围时限制在范围内
        if (!border.Contains(localPos))
        {
            // The press point is shifted by the same amount as the base, so later drag offsets are
            // measured from the base's real centre. Example: localPos.x 500 and border max x 400
            // clamp to 400, and mMouseDownPos.x drops by 100.
            Vector3 clamped = MathHelper.ClampBounds(localPos, border);
            mMouseDownPos += clamped - localPos;
            localPos = clamped;
        }

        joyBack.localPosition = localPos;
        joy.localPosition = Vector3.zero;

        if (onJoystickDownEvts != null)
        {
            onJoystickDownEvts();
        }
    }

    private void FingerUp(bool strict = false)
    {
        // Disabled only for a strict release or a release from the owning touch.
        if (strict || UICamera.currentTouchID == mTouchId)
            enabled = false;

        // A release from a touch that does not own the stick changes nothing else.
        if (!strict && UICamera.currentTouchID != mTouchId)
            return;

        joyBack.localPosition = mJoyBackInitPos;
        joy.localPosition = Vector3.zero;

        if (tweenJoyBack != null)
        {
            tweenJoyBack.PlayReverse();
        }

        if (validDisableWhenDown && disableWhenDown != null)
        {
            disableWhenDown.enabled = false;
        }

        mMouseDown = false;
        mMouseDownAndMoving = false;
        // Frees ownership so the next FingerDown is accepted.
        mTouchId = int.MinValue;

        if (onJoystickUpEvts != null)
        {
            onJoystickUpEvts();
        }
    }

    private void OnDrag(Vector2 delta)
    {
        if (!mMouseDown)
            return;

        if (UICamera.currentTouchID != mTouchId)
            return;

        Vector3 offset = GetMouseDownPos() - mMouseDownPos;
        offset.z = 0f;

        // Dead zone: until the offset first exceeds dragLength (5 by default), the knob stays
        // centred. Once moving, even small offsets are applied.
        if (!mMouseDownAndMoving && offset.sqrMagnitude <= dragLength * dragLength)
            return;

        // Limits the knob to a circle of radius joyOffset. For example, offset (60,80) has length
        // 100, and with joyOffset 50 it becomes (30,40).
        if (offset.sqrMagnitude > joyOffset * joyOffset)
        {
            offset = offset.normalized * joyOffset;
        }
        mMouseDownAndMoving = true;

        joy.localPosition = offset;
    }

    private void LateUpdate()
    {
        try
        {
            if (onJoystickDragEvts != null)
            {
                // Sends the knob position every frame while enabled, even if it has not changed.
                // The value is zero before the drag leaves the dead zone.
                onJoystickDragEvts(joy.localPosition);
            }
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }

    private void OnDrawGizmos()
    {
        float scale = UIService.uiRoot.transform.localScale.x;
        // Draws border scaled by the UI root's x scale and centred on this object's world
        // position.
        Vector3 center = transform.position + border.center * scale;

        Color oldColor = Gizmos.color;
        Gizmos.color = Color.red;
        Gizmos.DrawWireCube(center, border.size * scale);
        Gizmos.color = oldColor;
    }

    public void Clear()
    {
        FingerUp(true);
    }
}
