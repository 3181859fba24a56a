/*
 * Fronts an actor's body view for the rest of the actor code. Every getter and action goes through
 * mBodyView and falls back to a fixed default, or does nothing, while no view is set. The view and
 * its resource instance are assigned from outside through SetBodyView and SetViewResInst. Sub-body
 * and passenger calls pass another adapter's view or resource instance on to this one's view.
 */
using UnityEngine;

public class ActorBodyAdapter : ViewModelBase {
    [SerializeField] protected ResInstance mBodyResInst;
    [SerializeField] protected BodyViewModel mBodyView;

    /// <summary>
    /// These move and idle response flags start true, Awake sets them back to true, and
    /// SetResponseAct overrides them.
    /// </summary>
    private bool mResponseMoveAct = true;
    private bool mResponseIdleAct = true;

    public ActorModel actor {
        get {return this.datumAs<ActorModel>();}
    }

    public string animRootPath {
        get {return mBodyView == null ? null : mBodyView.bodyPrefab.cfg.animPath;}
    }

    /// <summary>
    /// Without a view, the fallback body is 2 units tall with a 0.5 radius, unit scale, no offset
    /// or shadow, and turn speed 100; the other values come from the body prefab's config.
    /// </summary>
    public float viewHeight {
        get {return mBodyView == null ? 2 : mBodyView.bodyPrefab.cfg.height;}
    }
    public float previewScale {
        get {return mBodyView == null ? 1 : mBodyView.bodyPrefab.cfg.previewScale;}
    }

    public float previewHeight {
        get {return mBodyView == null ? 0 : mBodyView.bodyPrefab.cfg.previewHeight;}
    }

    public float viewRadius {
        get {return mBodyView == null ? 0.5f : mBodyView.bodyPrefab.cfg.radius;}
    }
 
    public Vector3 viewOffset {
        get {return mBodyView == null ? Vector3.zero : mBodyView.bodyPrefab.cfg.offset;}
    }

    public bool viewShadow {
        get {return mBodyView == null ? false : mBodyView.bodyPrefab.cfg.shadow;}
    }

    public float viewScale {
        get {return mBodyView == null ? 1 : mBodyView.bodyPrefab.cfg.scale;}
    }

    public float viewTurnSpeed {
        get {return mBodyView == null ? 100 : mBodyView.bodyPrefab.cfg.turnSpeed;}
    }

    public Animation anim {
        get {return mBodyView == null ? null : mBodyView.bodyPrefab.anim;}
    }

    public ModelFlyoutModel flyout {
        get {return mBodyView == null ? null : mBodyView.bodyPrefab.cfg.flyout;}
    }

    public BodyViewModel bodyView {
        get {return mBodyView;}
    }

    protected bool responseMoveAct {
        get {return mResponseMoveAct;}
    }

    protected bool responseIdleAct {
        get {return mResponseIdleAct;}
    }

    private void Awake() {
        mResponseMoveAct = mResponseIdleAct = true;
    }

    public void SetViewResInst(ResInstance value) {
        mBodyResInst = value;
    }

    public void SetBodyView(BodyViewModel value) {
        mBodyView = value;
    }

    public void SetBodyType(BodyViewModel.BodyType value) {
        if(mBodyView != null) {
            mBodyView.SetBodyType(value);
        }
    }

    public void SetIsPreview(bool value) {
        if(mBodyView != null) {
            mBodyView.SetIsPreview(value);
        }
    }

    public void SetCtrlled(bool value) {
        if(mBodyView != null) {
            mBodyView.SetCtrlled(value);
        }
    }

    public void ChangeSpeed(float rs, float ws) {
        if(mBodyView != null) {
            mBodyView.animAction.ChangeSpeed(rs, ws);
        }
    }

    public void ChangeAdjustSpeedTimes(float value) {
        if(mBodyView != null) {
            mBodyView.animAction.ChangeAdjustSpeedTimes(value);
        }
    }

    public void SetResponseAct(bool move, bool idle) {
        mResponseMoveAct = move;
        mResponseIdleAct = idle;
    }

    /// <summary>
    /// Returns false while no view is set; otherwise the view's animation state decides.
    /// </summary>
    public bool _CheckAnimState() {
        return mBodyView != null ? mBodyView.animState._CheckAnimState() : false;
    }

    public void UseExtAction(bool value) {
        if(mBodyView != null) {
            mBodyView.animAction.UseExtAction(value);
        }
    }

    /// <summary>
    /// A birth action plays with zero blend; it passes the same final true flag as PlayExtAction.
    /// </summary>
    public void PlayBornExtAction(string action) {
        if(mBodyView != null) {
            mBodyView.animAction.PlayExtAction(action, 0, true);
        }
    }

    public void PlayExtAction(string action, float blend) {
        if(mBodyView != null) {
            mBodyView.animAction.PlayExtAction(action, blend, true);
        }
    }

    /// <summary>
    /// This differs from PlayExtAction only in passing false as the final flag to the animation
    /// action.
    /// </summary>
    public void PlayExtActionEditor(string action, float blend) {
        if(mBodyView != null) {
            mBodyView.animAction.PlayExtAction(action, blend, false);
        }
    }

    public void SetRandomStand(bool value) {
        if(mBodyView != null) {
            mBodyView.animState.RandomStand(value);
        }
    }

    public void AddReplaceAction(string origin, string replace) {
        if(mBodyView != null) {
            mBodyView.animAction.AddReplaceAction(origin, replace);
        }
    }

    public void RemoveReplaceAction(string origin) {
        if(mBodyView != null) {
            mBodyView.animAction.RemoveReplaceAction(origin);
        }
    }

    /// <summary>
    /// Without a view, the adapter's own transform stands in for any bone or hit point, so callers
    /// always get a transform back.
    /// </summary>
    public Transform GetBoneTransform(string name) {
        return mBodyView != null ? mBodyView.GetBoneTransform(name) : transform;
    }

    public Transform GetHitPoint(Vector3 sender) {
        return mBodyView != null ? mBodyView.GetHitPoint(sender) : transform;
    }

    /// <summary>
    /// The other adapter's resource instance, not its view, is attached under nodeName. The result
    /// is false when either side is missing.
    /// </summary>
    public bool AddSubBody(ActorBodyAdapter body, string nodeName, bool scaled = true) {
        if(mBodyView != null && body != null) {
           return mBodyView.AddSubInst(body.mBodyResInst, nodeName, scaled);
        }
        return false;
    }

    public void RemoveSubBody(ActorBodyAdapter body) {
        if(mBodyView != null && body != null) {
            mBodyView.RemoveSubInst(body.mBodyResInst);
        }
    }

    /// <summary>
    /// Both adapters must have a view, since passengers are attached view to view.
    /// </summary>
    public void AddPassenger(ActorBodyAdapter body, int seatIdx) {
        if(mBodyView != null && body != null && body.mBodyView != null) {
            mBodyView.AddPassenger(body.mBodyView, seatIdx);
        }
    }

    public void RemovePassenger(ActorBodyAdapter body) {
        if(mBodyView != null && body != null && body.mBodyView != null) {
            mBodyView.RemovePassenger(body.mBodyView);
        }
    }

    /// <summary>
    /// The hurt effect needs both the view and the resource instance; without either, nothing is
    /// shown.
    /// </summary>
    public void BeHurted() {
        if(mBodyView != null && mBodyResInst != null) {
            mBodyResInst.ShowBeHurted();
        }
    }  
}
