/*
 * Turns touch and UI-camera events into control of the zone actor. Dragging or holding a finger on
 * the ground steers toward the hit point, and releasing moves there. A click that falls through
 * the UI focuses an actor, or else moves to the clicked ground. Pinching changes the camera
 * distance. UI drags and a pointer over the UI block steering through canCtrll, and a top-window
 * change resets every gesture flag.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class FingerInput : ZoneBaseInput
{
    /// <summary>
    /// Kept from the latest finger-up so a UICamera click on the scene can reuse its raycast; until
    /// one arrives it is null and ground clicks do nothing.
    /// </summary>
    FingerUpEvent mLastFingerUpEvt;

    Vector2 mFingerDownPos;

    float mPinchLast;
    
    public bool uiDragging { get; private set; } // 正在拖动ui中.

    public bool pinching { get; private set; } // 正在拉捏.
    public bool fingerMoving { get; private set; } // 正在移动中.
    public bool fingerMoved { get; private set; } // 当前是滑动.
    public bool stationaring { get; private set; } // 正在站着不动.

    /// <summary>
    /// Compared squared against the offset from the down position: 0.5 means a squared offset of
    /// 0.25 or more starts a move.
    /// </summary>
    public float moveDist = 0.5f; // 移动距离超过0.5厘米，才认为是移动.
    public float stayTime = 0.2f; // 站着不动0.2秒，才认为站着不动.
    public float chargeDelay = 0.5f; // 由按下到显示自动回血的条状时间.

    public float pinchScaleFactor = 2.0f;

    public bool canCtrll
    {
        get { return !uiDragging && !UIService.isOverUI; }
    }

    // 所有点击到界面的入口.
    protected override void Start()
    {
        base.Start();

        UICamera.onDragStart += OnDragStartEvt;

        UICamera.onDragEnd += OnDragEndEvt;

        UICamera.onClick += OnClickEvt;

        // Drag end is also routed to the click handler, so a drag ending on the fall-through
        // object runs ClickScene as well.
        UICamera.onDragEnd += OnClickEvt;

        GameService.onLeaveMapEvts += OnLeaveMapEvt;
        UIService.onTopWindowChangedEvts += OnTopWinChangedEvt;

        var raycast = GetComponentInChildren<ScreenRaycaster>();
        if (raycast != null)
        {
            var cams = new List<Camera>();
            cams.Add(CameraService.mainCamera.reallyCamera);
            raycast.Cameras = cams.ToArray();
        }
    }

    void OnDestroy()
    {
        if (App.appQuited)
        {
            return;
        }
        UICamera.onDragStart -= OnDragStartEvt;
        UICamera.onDragEnd -= OnDragEndEvt;
        UICamera.onClick -= OnClickEvt;
        UICamera.onDragEnd -= OnClickEvt;

        GameService.onLeaveMapEvts -= OnLeaveMapEvt;
    }

    void OnDragStartEvt(GameObject dragged)
    {
        // A drag on UICamera.fallThrough leaves steering enabled; any other dragged object counts
        // as UI and blocks it until the drag ends.
        if (dragged == UICamera.fallThrough)
        { // 是场景被拖动.
            uiDragging = false;
            return;
        }
        uiDragging = true;
    }

    void OnDragEndEvt(GameObject dragged)
    {
        uiDragging = false;
    }

    void OnClickEvt(GameObject clicked)
    { 	
		if (clicked == UICamera.fallThrough) {
			ClickScene(mLastFingerUpEvt);
		}
    }

    void OnLeaveMapEvt()
    {
        uiDragging = false;
    }

    void OnTopWinChangedEvt(WindowModel win)
    {
        uiDragging = false;
        pinching = stationaring = fingerMoved = fingerMoving = false;
    }

    bool Clicked3D(ScreenRaycastData raycast)
    {
        return !raycast.Is2D && raycast.Hit3D.collider != null;
    }

    void OnFingerMove(FingerMotionEvent evt)
    {
        try
        {
            switch (evt.Phase) {
                case FingerMotionPhase.Started:
                    fingerMoving = false;
                    // A move is accepted only if it starts outside the UI with a single touch;
                    // fingerMoved then gates the Updated and Ended phases.
                    if (!canCtrll || FingerGestures.Touches.Count > 1) {
                       fingerMoved = false;
                       return;
                    }
					mFingerDownPos = evt.Position;
                    fingerMoved = true;
                    break;
                case FingerMotionPhase.Updated:
                    if (!fingerMoved) {
                        return;
                    }
                    if (!fingerMoving) {
                        // Steering begins only after the finger travels moveDist, so smaller
                        // offsets do not steer.
                        if ((evt.Position - mFingerDownPos).sqrMagnitude >= moveDist * moveDist) {
                            fingerMoving = true;
                        }
                    }
                    if (fingerMoving && Clicked3D(evt.Raycast)) {
                        var raycast = evt.Raycast;
						//跟随 
						MoveDirByDest(raycast.Hit3D.point);
                    }
                    break;
                case FingerMotionPhase.Ended:
                    // Releasing after a real move walks to the final ground point; both flags
                    // reset either way.
                    if (fingerMoving && !evt.Finger.IsDown && Clicked3D(evt.Raycast)) {
                        var raycast = evt.Raycast;
						MoveTo(raycast.Hit3D.point);
					}
                    fingerMoved = false;
                    fingerMoving = false;
                    break;
            }
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
        }
    }

    //固定移动方法 
    void OnFingerStationary(FingerMotionEvent evt)
    {
        try
        {

            switch (evt.Phase)
            {
                case FingerMotionPhase.Started:
                    break;
                case FingerMotionPhase.Updated:
                    if (!canCtrll || FingerGestures.Touches.Count > 1)
                    {
                        stationaring = false;
                        return;
                    }
                    // After stayTime seconds of holding still, each update steers toward the point
                    // under the finger, and releasing moves to it.
                    if (evt.ElapsedTime >= stayTime)
                    {
                        stationaring = true;

                    }
					if (stationaring && Clicked3D(evt.Raycast))
					{
                        MoveDirByDest(evt.Raycast.Hit3D.point);
					}
					break;
                case FingerMotionPhase.Ended:
                    if (stationaring && !evt.Finger.IsDown && Clicked3D(evt.Raycast))
                    {
                         var raycast = evt.Raycast;
						 MoveTo(raycast.Hit3D.point);
                    }
                    stationaring = false;
                    break;
            }
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
        }

    }


    void OnFingerUp(FingerUpEvent evt)
    {
		mLastFingerUpEvt = evt;
	}

    // 点中一个角色.
    bool ClickActor()
    {
        var acts = CameraService.GetClickedActors();
        if (acts != null && acts.Count > 0) {
            // Sorted by descending roleType; the first actor other than our own that SelectActor
            // accepts gets the pointer.
            acts.Sort(delegate (ActorModel l, ActorModel r) {// 先怪后人,免得士兵挡道.
                return r.role.roleType.CompareTo(l.role.roleType);
            });
            int iMax = acts.Count;
            for (int i = 0; i < iMax; ++i) {
                var act = acts[i];
                if (act != actor && SelectActor(act)) {
                    SetPointer(act.viewPosition);
                    return true;
                }
            }
        }
        return false;
    }

    bool ClickGround(FingerUpEvent evt)
    {
        if (evt != null && Clicked3D(evt.Raycast)) {// 判断地面是否被点击.
            var raycast = evt.Raycast;
			MoveTo(raycast.Hit3D.point);
            return true;
        }
        return false;
    }

    void ClickScene(FingerUpEvent evt)
    { 
        if (!ClickActor()) {
			ClickGround(evt);
		}
    }

    void OnPinch(PinchGesture gesture)
    {
        try
        {
            // pinching is raised on every phase and cleared only on Ended.
            pinching = true;
            mPinchLast = Time.unscaledTime;
            switch (gesture.Phase)
            {
                case ContinuousGesturePhase.Started:

                    break;
                case ContinuousGesturePhase.Updated:
                    // The pinch delta in centimetres is scaled, e.g. 1.5 cm with factor 2 passes 3
                    // to the camera distance change.
                    var dis = gesture.Delta.Centimeters() * pinchScaleFactor;
                    
                    CameraService.ChangeDisFromCamToTarget(dis);
                    break;
                case ContinuousGesturePhase.Ended:
                    pinching = false;

                    break;
            }
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
        }
    }

    // 注意不是选中目标,目前是关注目标.
    bool SelectActor(ActorModel actor)
    {
        // Sub actors and invincible roles cannot be focused, so ClickActor moves on to the next
        // candidate.
        if (actor == null || actor.isSub)
        {
            return false;
        }
        if (actor.role.isInvincible) 
        {
            return false;
        }
        AssistService.FocusActor(actor, true);
        return true;
    }
}
