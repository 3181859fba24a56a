/*
 * Turns a ScrollRect into an on-screen joystick. Dragging moves the content, OnDrag keeps it
 * inside a circle of radius r, and OnDrag then publishes the unit direction through the static
 * MoveDir and the drag event. Ending the drag fires the up event. Because the events and MoveDir
 * are static, every Joystick instance shares the same listeners and the same direction.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Joystick : ScrollRect {
    /// <summary>
    /// 结束拖拽回调
    /// </summary>
    public static System.Action onJoystickUpEvts;
    /// <summary>
    /// 拖拽中回调
    /// </summary>
    public static System.Action<Vector3> onJoystickDragEvts;
    /// <summary>
    /// 当前拖拽方向
    /// </summary>
    public static Vector2 MoveDir = Vector2.zero;

    /// <summary>
    /// Radius in the RectTransform's own units, fixed once in Start; for example, a sizeDelta width
    /// of 200 gives r = 100.
    /// </summary>
    protected float r;

    protected override void Start()
    {
        base.Start();
        //半径等于父物体宽度的一半
        r = (transform as RectTransform).sizeDelta.x * 0.5f;
    }

    /// <summary>
    /// 拖拽中【核心逻辑】
    /// </summary>
    /// <param name="eventData"></param>
    public override void OnDrag(PointerEventData eventData)
    {
        base.OnDrag(eventData);
        Vector2 anchoredPos = content.anchoredPosition;

        // Content too far out is pulled back along the same ray; for example, content at (300,
        // 400) with r = 100 has magnitude 500 and becomes (60, 80).
        if (anchoredPos.magnitude > r)//大于最大半径
        {
            anchoredPos = anchoredPos.normalized * r;//约束在圈内
            SetContentAnchoredPosition(anchoredPos);
        }

        // With content exactly at the centre, normalized yields the zero vector, so listeners
        // receive zero rather than a stale direction.
        MoveDir = anchoredPos.normalized;

        // The Vector2 direction is widened to a Vector3 with z = 0 for listeners.
        if (onJoystickDragEvts != null) onJoystickDragEvts(MoveDir);
    }

    /// <summary>
    /// 结束拖拽
    /// </summary>
    /// <param name="eventData"></param>
    public override void OnEndDrag(PointerEventData eventData)
    {
        base.OnEndDrag(eventData);

        if (onJoystickUpEvts != null) onJoystickUpEvts();
    }

    /// <summary>
    /// Reassigns both static delegates with what DelegateHelper.ClearNullTarget returns, cast back
    /// to their own delegate types.
    /// </summary>
    public static void ClearUnvalidRef() {
        onJoystickUpEvts = (System.Action)DelegateHelper.ClearNullTarget(onJoystickUpEvts);
        onJoystickDragEvts = (System.Action<Vector3>)DelegateHelper.ClearNullTarget(onJoystickDragEvts);
    }
}
