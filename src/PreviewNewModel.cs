/*
 * Shows one preview subject under viewParent for a UI panel: a pooled prefab (origin), or an actor
 * created through ZoneService as an NPC, the local player or another player. Each Change method
 * compares its request with what is shown, clears the old subject on a change, records type and
 * identity, then creates and binds the new one. UpdateActor reparents the actor, turns off its
 * body view and colliders, and sets scale and height from its body adapter; it runs again on every
 * body change. BindToUI puts the object under a UI parent and hides the view when the target
 * sprite fades. Drag and DragEnd spin the view with tweens.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

/// <summary>
/// 角色预览模型
/// </summary>
[InstModel("conf_cli_preview_preview", typeof(int), true)]
public class PreviewNewModel : ModelBase
{
    [ModelField("pos")]
    public Vector3   pos;

	[ModelField("scale")]
	public float	 scale;

    [ModelField("random_stand")]
    public bool      randomStand;

    public UIBasicSprite uiTarget;

	public ActorInUIPanel particlesInUI;

	public Transform viewScale;

    public Transform viewParent;

    [ModelField("camera_rot")]
    public Vector3 rot = new Vector3(0, 180f, 0);

    /// <summary>
    /// Tween duration for each drag rotation and for the return to zero.
    /// </summary>
    public float rotTime = 0.1f;

    /// <summary>
    /// 当前的角色类型
    /// </summary>
    private enum ActorType
    {
        nil,
		origin,
        npc,
        player,
        otherPlayer
    }

    /// <summary>
    /// Chooses how CreateActor builds mActor; nil and origin create nothing there.
    /// </summary>
    private ActorType mActorType = ActorType.nil;

	private string mOriginPrefab;

	private ResInstance mOriginInst;

    /// <summary>
    /// 当前Actor的预设路径
    /// </summary>
    private string mActorPrefabPath;

    /// <summary>
    /// 当前Actor的MagicalUID
    /// </summary>
    private string mActorUid;

    /// <summary>
    /// 当前显示的角色模型
    /// </summary>
    private ActorModel mActor;
    public ActorModel actor
    {
        get {
            return mActor;
        }
    }

    /// <summary>
    /// 当前的view形象
    /// </summary>
    private Transform mView;

    /// <summary>
    /// Only y is ever written, so each drag adds a yaw turn.
    /// </summary>
    private Vector3 mRoting;

    void OnDestroy()
    {
        // Skipped on app quit; otherwise gives the subject back and unregisters this preview by
        // its config id.
        if (App.appQuited)
        {
            return;
        }

        Clear();

        SetService.gPreviewNewModelSet.RemoveModel(cfgId);
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        // The configured value is divided by 10000, so 15000 becomes 1.5; zero or less becomes 1.
        scale = scale / 10000;   //统一缩放系数

		scale = scale <= 0 ? 1 : scale;          //默认是1倍

        if (viewParent != null)
        {
            viewParent.localRotation = Quaternion.Euler(rot);
        }
    }

    void LateUpdate()
    {
        // Runs every frame after updates and pins the positions again, overriding changes made to
        // them earlier in the frame.
        if (mOriginInst != null)
        {
            mOriginInst.transform.localPosition = Vector3.zero;
        }
        if (mActor != null && mActor.bodyAdapter != null)
        {
            float previewHeight = mActor.bodyAdapter.previewHeight;
            mActor.transform.localPosition = new Vector3(0, previewHeight, 0);
        }
    }

	private void ClearOrigin()
	{
		if (mOriginInst != null)
		{
			mOriginInst.Recycle();
		}

		mOriginPrefab = null;

		mOriginInst = null;
	}

    private void ClearActor()
    {
        if (mActor == null)
        {
            mActorPrefabPath = null;

            mActorUid = null;

            mActor = null;

            return;
        }

        // Gives the actor back to the shared actor set with its transform reset and its body view
        // and colliders turned on again; UpdateActor is unhooked before ActorService removes the
        // actor by uid.
        mActor.transform.parent = SetService.gActorModelSet.transform;

        mActor.transform.localPosition = Vector3.zero;

        mActor.transform.localScale = Vector3.one;

        mActor.transform.localRotation = Quaternion.identity;

        mActor.bodyView.enabled = true;

		mActor.bodyView.onBodyChangedEvts -= UpdateActor;

        mActor.SetColliderValid(true);

        if (mActor != null)
        {
            ActorService.RemoveActor(mActor.uid);
        }

        mActorPrefabPath = null;

        mActorUid = null;

        mActor = null;
    }

    public void Clear()
    {
		ClearOrigin();

        ClearActor();

        mView = null;

        mActorType = ActorType.nil;
    }

	private void UpdateOrigin()
	{
		if (mOriginInst == null)
		{
			return;
		}

		mOriginInst.Bind(viewParent);

		mView = mOriginInst.transform;

		AdjustRender();
	}

    private void UpdateActor(ActorViewModel view)
    {
        // Runs on every body change, possibly before the body adapter exists; in that case it does
        // nothing and waits for the next event.
        bool isValid = mActor != null && mActor.bodyView != null && mActor.bodyView.bodyAdapter != null;

        if (!isValid)
        {
            return;
        }

        var psScale = mActor.bodyAdapter.previewScale;

		float ps = mActor.bodyAdapter.previewHeight;

		if (viewScale != null)
		{
			// Combines config scale, the adapter's preview scale and the UI height factor; e.g.
			// 1.5 * 2 / 1.5 = 2.
			viewScale.localScale = Vector3.one * scale * psScale / UIService.uiHeightScale;
		}

        mActor.transform.parent = viewParent;

        mActor.transform.localPosition = new Vector3(0, ps, 0);

        mActor.transform.localScale = Vector3.one;

        mActor.transform.localRotation = Quaternion.identity;

        // While previewed, the body view is off and colliders are invalid; ClearActor turns both
        // back on.
        mActor.bodyView.enabled = false;

        mActor.bodyView.rootBodyAdapter.transform.localRotation = Quaternion.identity;

        mActor.bodyAdapter.SetRandomStand(randomStand);

        mActor.SetColliderValid(false);

        mView = mActor.transform;

		AdjustRender();
    }

    public void UpdateViewScale(float ps)
    {
        if (viewScale != null)
        {
            // Unlike UpdateActor, this does not divide by the UI height factor.
            viewScale.localScale = Vector3.one * scale * ps;
        }
    }

    public void UpdateViewHeight(float h)
    {
        if (mActor != null)
        {
            mActor.transform.localPosition = new Vector3(0, h, 0);
        }
    }

    /// <summary>
    /// 创建当前的ActorModel
    /// </summary>
    private void CreateActor()
    {
        string uid = null;

        switch (mActorType)
        {
            case ActorType.npc:
                // The NPC uid is built from this preview's config id; e.g. config 3 gives
                // preview_npc_3.
                uid = string.Format("preview_npc_{0}", cfgId);
                mActor = ZoneService.CreateActor(uid, 0, false);
                mActor.role.ChangeSingleView(mActorPrefabPath, false);
                break;
            case ActorType.player:
                mActor = ZoneService.CreateActor(mActorUid, 0, true);
                break;
            case ActorType.otherPlayer:
                mActor = ZoneService.CreateActor(mActorUid, 0, false);
                break;
            default:
                break;
        }

        if (mActor != null)
        {
            mActor.SetPreview(true);

            mActor.bodyView.SetShowShadow(false);

            // Removing before adding keeps a single UpdateActor subscription.
            mActor.bodyView.onBodyChangedEvts -= UpdateActor;

            mActor.bodyView.onBodyChangedEvts += UpdateActor;

            // Places the actor now instead of waiting for the first body-change event.
            UpdateActor(null);
        }
    }

	public void ChangeOrigin(string prefab)
	{
		// The same prefab is re-bound without reloading; a different one clears the old subject
		// first, whether it was an actor or an origin.
		if (string.Equals(mOriginPrefab, prefab))
		{
			UpdateOrigin();
			return;
		}

		Clear();

		mActorType = ActorType.origin;

		mOriginPrefab = prefab;

		mOriginInst = PoolService.RequestPrefab(prefab, this);

		UpdateOrigin();
	}

    /// <summary>
    /// 切换当前的NPC
    /// </summary>
    public void ChangeNPC(string prefabPath)
    {
        // NPC paths compare without case, unlike player uids; if no actor is shown, it is
        // recreated even for the same path.
        if (mActor != null && 
            string.Equals(prefabPath, mActorPrefabPath, System.StringComparison.OrdinalIgnoreCase))
        {
            return;
        }

        Clear();

        mActorType = ActorType.npc;

        mActorPrefabPath = prefabPath;

        mActorUid = string.Empty;

        CreateActor();
    }

    public void ChangeEquipment(int cfgId)
    {
        string path = CfgService.gMagicalModelCSVCfgLoader.GetprefabById(cfgId);

        ChangeNPC(path);
    }

    public void ChangeNPC(int cfgId)
    {
        string path = CfgService.gPlayerMonsterCfgModelCSVCfgLoader.GetprefabNameById(cfgId);
        ChangeNPC(path);
    }

    /// <summary>
    /// 切换当前的玩家
    /// </summary>
    public void ChangePlayer(string uid)
    {
        if (mActor != null && string.Equals(uid, mActorUid))
        {
            // The same player is only placed again, not recreated.
            UpdateActor(null);
            return;
        }

        Clear();

        mActorType = ActorType.player;

        mActorPrefabPath = null;

        mActorUid = uid;

        CreateActor();
    }

    public void ChangeOtherPlayer(ZoneObject player)
    {
        if (player == null)
        {
            return;
        }

        // The prefix gives the preview actor a uid that differs from the player's own uid.
        string uid = "preview_" + player.uid;
        if (mActor != null && string.Equals(uid, mActorUid))
        {
            mActor.role.zoneObject = player;
            UpdateActor(null);
        }
        else
        {
            Clear();

            mActorType = ActorType.otherPlayer;

            mActorPrefabPath = null;

            mActorUid = uid;

            CreateActor();

            mActor.role.zoneObject = player;
        }

        // Equipment is applied in both branches, after zoneObject has been set.
        mActor.role.ChangeEquips(player.equips, false);
    }

    void AdjustRender()
    {
		if (particlesInUI)
		{
			// After ChangeOrigin, mActor is null when this runs, because Clear has dropped the
			// actor.
			particlesInUI.Init(mActor);
		}
    }

    void OnTargetAlphaChanged(float alpha)
    {
        if (viewParent)
        {
            // The view is hidden at a target alpha of 0.1 or below.
            viewParent.gameObject.SetActive(alpha > 0.1f);
        }
    }

    /// <summary>
    /// 绑定到目标UI元素
    /// </summary>
    public void BindToUI(UIBasicSprite value, Transform parent)
    {
        if (uiTarget != null)
        {
            // The old target is unhooked first so that only the current sprite drives visibility.
            uiTarget.mOnAlphaChanged -= OnTargetAlphaChanged;
        }
        
        uiTarget = value;

        if (particlesInUI != null)
		{
			particlesInUI.target = uiTarget;
            AdjustRender();
		}

        transform.parent = parent;
        transform.localPosition = pos;
        // Cancels the UI root's world scale; e.g. a root lossy scale of 0.002 gives a local scale
        // of 500.
        transform.localScale = Vector3.one / UIService.uiRoot.transform.lossyScale.x;
        transform.gameObject.SetActive(true);

        if (uiTarget != null)
        {
            uiTarget.mOnAlphaChanged += OnTargetAlphaChanged;

            OnTargetAlphaChanged(value.finalAlpha);
        }
    }

    public void DragBegin()
    {

    }

    public void Drag(Vector2 offset)
    {
        if (mView == null)
        {
            return;
        }

        // A drag across the full screen width turns the view 1080 degrees the opposite way to the
        // drag, added to its current rotation.
        mRoting.y = -offset.x / Screen.width * 360 * 3;

        mView.DOLocalRotate(mRoting, rotTime, RotateMode.LocalAxisAdd);
    }

    public void DragEnd()
    {
        if (mView == null)
        {
            return;
        }

        // Returns to absolute zero rotation over rotTime, not to an additive offset.
        mView.DOLocalRotate(Vector3.zero, rotTime);
    }
}
