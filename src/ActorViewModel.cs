/*
 * Presents an ActorModel in the scene as a single-prefab body or an equipment-assembled body, with
 * an optional mount, a pooled circle shadow and render layers kept in step. Three builders each
 * report loaded instances through a callback, which calls SetBody or SetMount. Both of those go
 * through SetRootBody, where the mount, when present, becomes the root instead of the body. The
 * root is parented, scaled, offset and seated there, and LateUpdate then eases its rotation toward
 * the actor's rotation each frame. DoDatumChanged hands a new actor to every builder, and
 * OnDestroy raises a flag so that later builder callbacks do not attach bodies.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DG.Tweening;

public class ActorViewModel : ViewModelBase
{
	/// <summary>
	/// onRootChangedEvts fires from SetRootBody after seat and rotation are applied; the
	/// body-changing and body-changed events bracket SetBody, and the changed event still fires
	/// when attaching throws.
	/// </summary>
	public System.Action<ActorViewModel> onRootChangedEvts;
	public System.Action<ActorViewModel> onBodyChangingEvts;
	public System.Action<ActorViewModel> onBodyChangedEvts;
	public System.Action<ActorViewModel> onMountChangedEvts;
	public System.Action<ActorViewModel> onEquipChangedEvts;

	#region member
	// 身体
	private ActorBodyAdapter mBody;
	// 坐骑
	private ActorBodyAdapter mMount;
	// 身体根节点
	private ActorBodyAdapter mRootBody;
	/// <summary>
	/// Cached transform of mRootBody; LateUpdate uses it whenever mRootBody is set, so SetRootBody
	/// and ClearView always set or clear both together.
	/// </summary>
	private Transform mRootBodyTrans;
	// 座位下标
	private int mSeatIdx = 0;
	// 演员
	private ActorModel mActor;
	// 销毁中
	private bool mDestroying = false;
	// 影子
	private const string gShadow = "Role/Common/Shadow";
	/// <summary>
	/// Null whenever no circle shadow is shown.
	/// </summary>
	private ResInstance mShadowInst;
	//单一资源构建
	private SingleViewBuilder mSingleViewBuilder = new SingleViewBuilder();
	//装备资源构建
	private EquipsViewBuilder mEquipViewsBuilder = new EquipsViewBuilder();
	//坐骑资源构建
	private MountViewBuilder mMountViewBuilder = new MountViewBuilder();
	#endregion

	#region property
	public ActorModel actor
	{
		get { return mActor; }
	}

	public RoleModel role
	{
		get	{ return mActor != null ? mActor.role : null; }
	}

	// 影子类型
	public enum ShadowType
	{
		nil,
		circle,
		real,
	}
	// 显示影子
	public bool showShadow { get; private set; }
	// 影子类型
	public ShadowType shadowType { get; private set; }

	// 身体
	[ShowProperty]
	public ActorBodyAdapter bodyAdapter
	{
		get { return mBody; }
	}

	// 坐骑
	[ShowProperty]
	public ActorBodyAdapter mountAdapter
	{
		get { return mMount; }
	}

	// 身体根节点
	[ShowProperty]
	public ActorBodyAdapter rootBodyAdapter
	{
		get	{ return mRootBody; }
	}

	// 视觉偏移
	public Vector3 viewOffset
	{
		get
		{
			return mRootBody != null ? mRootBody.viewOffset : Vector3.zero;
		}
	}
 	#endregion

    #region protected
    void Awake()
    {
	    showShadow = true;
	    shadowType = ShadowType.circle;
	    // The builders are wired here, before any datum can reach DoDatumChanged.
	    InitViewBuilder();
    }

	private void InitViewBuilder()
	{
		mSingleViewBuilder.parent = this;
		mSingleViewBuilder.Init();
		// Plain assignment replaces any handler set earlier.
		mSingleViewBuilder.onDatumChangeEvts = OnLoadSingleView;

		mEquipViewsBuilder.parent = this;
		mEquipViewsBuilder.Init();
		mEquipViewsBuilder.onDatumChangeEvts = OnLoadEquipViews;

		mMountViewBuilder.parent = this;
		mMountViewBuilder.Init();
		mMountViewBuilder.onDatumChangeEvts = OnLoadMountView;
	}

	// 数据改变
	protected override void DoDatumChanging()
	{
		// Buffs of the outgoing actor are cleared before the base class switches datum.
		if(null != this.actor && null != this.actor.buffAction)
			this.actor.buffAction.ClearBuff();
		base.DoDatumChanging();
	}

	// 数据改变
	protected override void DoDatumChanged(ModelBase oldDatum)
	{
        base.DoDatumChanged(oldDatum);
		// A null datum leaves mActor and the builders holding the previous actor.
		if(null == datum)
		{
	       	return;
		}
		mActor = datumAs<ActorModel>();
		mSingleViewBuilder.SetActor(mActor);
		mEquipViewsBuilder.SetActor(mActor);
		mMountViewBuilder.SetActor(mActor);
		// A null argument re-layers every builder and the shadow.
		UpdateLayer(null);
	}

	void LateUpdate()
	{
		if(null != mRootBody)
		{
			// The factor is deltaTime times viewTurnSpeed; at 60 fps with speed 10, about 0.167 of
			// the remaining angle is covered per frame, and factors of 1 or more snap because
			// Quaternion.Lerp clamps t.
			mRootBodyTrans.rotation = Quaternion.Lerp(mRootBodyTrans.rotation, mActor.rotation, (Time.deltaTime * mRootBody.viewTurnSpeed));
		}
	}

	protected override void OnDestroy()
	{
		// Set before the quit check, so the flag holds even when the rest of the teardown is
		// skipped.
		mDestroying = true;
		//核心问题! 在应用退出时, 所有视图已被销毁了! 牺牲正确性保证流程, 节约时间!
		if(App.appQuited) return;
		//注意: 这里是反向依赖的, 不要写在Recycle里!
		if(null != this.actor && null != this.actor.buffAction)
			this.actor.buffAction.ClearBuff();
		ClearView();
		RecycleShadow();
		base.OnDestroy();
	}
	#endregion

	#region private
	// 回收影子
	private void RecycleShadow()
	{
		if(null != mShadowInst)
		{
			mShadowInst.Recycle(true, true);
			mShadowInst = null;
		}
	}

	// 更改座位下标
	private void ChangeSeatIdx(int seatIdx)
	{
		mSeatIdx = seatIdx;
		// A passenger is attached only when the mount and body are distinct adapters.
		if(mMount != null && mBody != null && mMount != mBody)
		{
			mMount.AddPassenger(mBody, mSeatIdx);
		}
	}

	// 设置根节点
	private void SetRootBody(ActorBodyAdapter body)
	{
		mRootBody = body;
		mRootBodyTrans = body != null ? body.transform : null;
		if(null != mRootBody)
		{
			mRootBodyTrans.parent	= this.transform;
			mRootBodyTrans.localPosition = Vector3.zero;
			mRootBodyTrans.localEulerAngles = Vector3.zero;
			// For example, a viewScale of 1.2 gives a uniform local scale of 1.2.
			mRootBodyTrans.localScale = Vector3.one * mRootBody.viewScale;
			if(null != mRootBody)
			{
				showShadow = mRootBody.viewShadow;
				UpdateShadow();
			}
			// Preview actors stay at the origin; otherwise the whole view shifts by the root's
			// viewOffset.
			if(!this.actor.isPreview)
				this.transform.localPosition = mRootBody.viewOffset;
			else
				this.transform.localPosition = Vector3.zero;
		}
		else
		{
			this.transform.localPosition = Vector3.zero;
		}
		// Reseating attaches the body to the new root, and the immediate turn stops LateUpdate
		// from easing in from the prefab's own orientation.
		ChangeSeatIdx(mSeatIdx);
		TurnToImm();
		if(null != onRootChangedEvts)
		{
			onRootChangedEvts(this);
		}
		// For a controlled actor, move-path stopping is refreshed whenever a new root appears.
		if(null != mRootBody && mActor.isCtrlled)
		{
			this.actor.moveAction.UpdateMovePathStopping();
		}
        UpdateBodyCtrlled();
    }
    
	// 初始化身体视图
	private void InitBodyView()
	{
		if(mDestroying)
		{
			return;
		}
		gameObject.SetActive(true);

		// Current run and walk speeds and the speed multiplier are pushed to the new root, since a
		// fresh adapter does not carry them.
		if (mActor.role != null && mRootBody != null)
		{
			mRootBody.ChangeSpeed(mActor.role.runSpeed, mActor.role.walkSpeed);
			mRootBody.ChangeAdjustSpeedTimes(mActor.moveAction.adjustSpeedTimes);
		}
		if(null != mMount)
		{
			this.actor.moveAction.ReinvokeMoveEvt();
		}
		else if (null != mBody && null != mBody.bodyView)
		{
			if(!this.actor.moveAction.isMoving)
			{
				// The born action plays once: _Borned consumes it, and the body is shown after a
				// 0.1 delay; otherwise the current move event is replayed.
				if(this.actor.bornInfo.valid && !this.actor.isPreview)
				{
					mBody.bodyView.resInst.DelayShow(0.1f);
					mBody.PlayBornExtAction(this.actor.bornInfo.action);
					this.actor.bornInfo._Borned();
				}
				else
				{
					this.actor.moveAction.ReinvokeMoveEvt();
				}
			}
			else
			{
				this.actor.moveAction.ReinvokeMoveEvt();
			}
		}
	}

	// 设置身体
	public void SetBody(ActorBodyAdapter body)
	{
		// Passing the current adapter again fires no events.
		if(mBody == body)
		{
			return;
		}
		if(onBodyChangingEvts != null)
		{
			onBodyChangingEvts(this);
		}
		// The try block ensures onBodyChangedEvts still fires after a logged failure.
		try
		{
			if(mMount != null)
			{
		        // The old body is detached from the mount before being replaced.
		        mMount.RemovePassenger(mBody);
			}
			mBody = body;
			if(mBody != null)
			{
				mBody.SetBodyType(BodyViewModel.BodyType.body);
			}
	        SetRootBody(mMount != null ? mMount : mBody);
			if(null != mBody && null != mBody.bodyView)
			{
				QualityService.ResInstSpawned(mBody.bodyView.resInst);
			}
			InitBodyView();
		}
		catch(System.Exception e)
		{
			Debug.LogException(e);
		}
		if(onBodyChangedEvts != null)
		{
			onBodyChangedEvts(this);
		}
	}

	// 设置坐骑
	private void SetMount(ActorBodyAdapter body)
	{
		if(mMount != null)
		{
	        mMount.RemovePassenger(mBody);
			// The outgoing mount drops its datum, and the incoming mount receives the actor.
			mMount.datum = null;
		}
		mMount = body;
		if(mMount != null)
		{
			mMount.SetBodyType(BodyViewModel.BodyType.mount);
			mMount.datum = mActor;
		}
		SetRootBody(mMount != null ? mMount : mBody);
		if(null != mMount && null != mMount.bodyView)
		{
			QualityService.ResInstSpawned(mMount.bodyView.resInst);
		}
		InitBodyView();
		if(onMountChangedEvts != null)
		{
			onMountChangedEvts(this);
		}
    }

	// 加载单一视图响应
    void OnLoadSingleView()
    {
		if(null == mActor)
		{
			return;
		}
		if(!mDestroying)
		{
			SetBody(mSingleViewBuilder.rootBody);
		}

		// The single and equipment builders exclude each other: whichever was marked invalid by
		// ChangeSingleView or ChangeEquipViews is recycled once the other has loaded.
		if(!mEquipViewsBuilder.valid)
		{
			mEquipViewsBuilder.Recycle();
		}
	}

	// 加载装备视图响应
	void OnLoadEquipViews()
	{
		if(null == mActor)
		{
			return;
		}
		if(!mDestroying)
		{
			SetBody(mEquipViewsBuilder.rootBody);
		}
		if(!mSingleViewBuilder.valid)
		{
			mSingleViewBuilder.Recycle();
		}
	}

	// 加载坐骑视图
	void OnLoadMountView()
	{
		// Both values are read before the destroying check, which recycles the mount builder
		// instead of using them.
		ResInstance rootInst = mMountViewBuilder.rootInst;
		int seatIdx = mMountViewBuilder.seatIndex;
		if(mDestroying)
		{
			mMountViewBuilder.Recycle();
			return;
		}
		if(null != rootInst)
		{
			rootInst.SetActive(true);
			ActorBodyAdapter body = rootInst.GetComponent<ActorBodyAdapter>();
			// A new adapter needs a full SetMount; the same mount only needs a seat change.
			if(body != mMount)
			{
				// The seat is stored first, so SetRootBody's ChangeSeatIdx call seats the body
				// with the new value.
				mSeatIdx = seatIdx;
				SetMount(body);
				QualityService.ResInstSpawned(rootInst);
			}
			else
			{
				if (mSeatIdx != seatIdx)
				{
					ChangeSeatIdx(seatIdx);
				}
			}
		}
		else
		{
			// A missing instance removes the mount, and the body becomes the root again.
			SetMount(null);
		}
	}
	#endregion

	#region public
	// 改变单一视图
	public void ChangeSingleView(string prefabPath, bool imm)
	{
		// The other builder is invalidated before this one builds, and the load callback later
		// recycles it.
		mEquipViewsBuilder.SetValid(false);
		mSingleViewBuilder.SetValid(true);
		mSingleViewBuilder.BuildSingleView(prefabPath, imm);
	}

	// 改变装备视图
	public void ChangeEquipViews(List<EquipModel> equips, bool imm)
	{
		mSingleViewBuilder.SetValid(false);
		mEquipViewsBuilder.SetValid(true);
		mEquipViewsBuilder.BuildEquips(equips, imm);
	}

	// 改变坐骑
	public void ChangeMount(string prefabName, int seatIdx, bool imm)
	{
		// The mount builder is validated independently of the two body builders.
		mMountViewBuilder.SetValid(true);
		mMountViewBuilder.BuildMount(prefabName, seatIdx, imm);
	}

	// 清除视图
	public void ClearView()
	{
		// References are dropped without calling SetRootBody, so no events fire and the local
		// position is left as it was.
		mEquipViewsBuilder.Clear();
		mSingleViewBuilder.Clear();
		mMountViewBuilder.Clear();
		mEquipViewsBuilder.SetValid(false);
		mSingleViewBuilder.SetValid(false);
		mMountViewBuilder.SetValid(false);
		mMount = null;
		mBody = null;
		mRootBody = null;
		mRootBodyTrans = null;
	}

	// 设置显示影子
	public void SetShowShadow(bool value)
	{
		showShadow = value;
		UpdateShadow();
	}

	// 设置影子类型
	public void SetShadowType(ShadowType value)
	{
		shadowType = value;
		UpdateShadow();
	}

	// 获取影子半径
	float GetShadowRadius()
	{
		// Without a root, a radius of 0.5 is used.
		return rootBodyAdapter != null ? rootBodyAdapter.viewRadius : 0.5f;
    }

    public void UpdateShadow()
    {
        // Any one of these conditions removes the shadow.
        if (!showShadow || null == role || !role.visible || this.actor.isPreview)
        {
            RecycleShadow();
            return;
        }
        switch (shadowType)
        {
            case ShadowType.circle:
			    if(null == mShadowInst)
			    {
				    mShadowInst = PoolService.RequestPrefab(gShadow, mActor);
				    if(null != mShadowInst)
				    {
					    mShadowInst.Bind(transform);
					    mShadowInst.SetActive(true);
						QualityService.ResInstSpawned(mShadowInst);
				    }
			    }
			    if(null != mShadowInst)
			    {
				    // Clamped to 1: a viewRadius of 1.5 gives scale 1, and 0.3 gives 0.3.
				    float scale = Mathf.Min(GetShadowRadius(), 1.0f);
				    mShadowInst.gameObject.transform.localScale = Vector3.one * scale;
			    }
			    break;
		    case ShadowType.real:
			    RecycleShadow();
			    break;
		    default:
			    break;
        }
	    // When mShadowInst is null here, this call re-layers all the builders as well.
	    UpdateLayer(mShadowInst);
    }

	// 改变速度
    public void ChangeSpeed(float rs, float ws)
    {
        if (null != mRootBody)
        {
            mRootBody.ChangeSpeed(rs, ws);
        }
    }

	// 改变动作速度倍数
    public void ChangeAdjustSpeedTimes(float value)
    {
        if (null != mRootBody)
        {
            mRootBody.ChangeAdjustSpeedTimes(value);
        }
    }

	// 立刻转身
	public void TurnToImm()
	{
		if(null != mRootBody)
		{
			// Unlike LateUpdate, this snaps the rotation with no easing.
			mRootBody.transform.rotation = mActor.rotation;
		}
	}

    // 更新ctrlled状态到component
    public void UpdateBodyCtrlled()
    {
        var isPreview = this.actor.isPreview;
        var isCtrlled = this.actor.isCtrlled;
        // The mount gets the same preview and controlled flags as the body, since either one may
        // be the root.
        if (null != mBody)
        {
            mBody.SetIsPreview(isPreview);
            mBody.SetCtrlled(isCtrlled);
        }
        if (null != mMount)
        {
            mMount.SetIsPreview(isPreview);
            mMount.SetCtrlled(isCtrlled);
        }
    }

	// 更新层次
	public void UpdateLayer(ResInstance inst)
	{
		// With an instance given, only that instance is re-layered, and the builders are left
		// alone.
		if(null != inst)
		{
			inst.SetLayer(gameObject.layer);
			return;
		}
		mSingleViewBuilder.UpdateLayer();
		mEquipViewsBuilder.UpdateLayer();
		mMountViewBuilder.UpdateLayer();
		if(null != mShadowInst)
		{
			mShadowInst.SetLayer(gameObject.layer);
		}
	}

	//获取骨骼挂点
	public Transform GetBoneTransform(string name)
	{
		if (string.IsNullOrEmpty(name))
			return null;
		// Bones are looked up only on the body, never on the mount.
		if (mBody != null)
			return mBody.GetBoneTransform(name);
		return null;
	}

	public Transform GetHitPoint(Vector3 sender)
	{
		if (mBody != null)
	      return mBody.GetHitPoint(sender);
		return null;
	}

	/// <summary>
	/// With weapon false, only the equipment builder's root instance is included; mount instances
	/// are added only when the mount flag is set.
	/// </summary>
	public List<ResInstance> GetResInst(bool body, bool weapon, bool mount)
	{
		List<ResInstance> results = new List<ResInstance>();
		if(body)
		{
			if(mSingleViewBuilder.valid)
			{
				results.AddRange(mSingleViewBuilder.allInst);
			}
			if(mEquipViewsBuilder.valid)
			{
				if(weapon)
				{
					results.AddRange(mEquipViewsBuilder.allInst);
				}
				else
				{
					results.Add(mEquipViewsBuilder.rootInst);
				}
			}
		}
		if(mount)
		{
			if(mMountViewBuilder.valid)
			{
				results.AddRange(mMountViewBuilder.allInst);
			}
		}
		return results;
	}

    /// <summary>
    /// 更新 2D 粒子
    /// </summary>
	public void UpdateToUI(int queue, int sortingOrder)
	{
		// Only the valid body builder is updated; mount particles are left as they are.
		if(mSingleViewBuilder.valid)
		{
			mSingleViewBuilder.UpdateParticlesToUI(queue, sortingOrder);
		}
		if(mEquipViewsBuilder.valid)
		{
			mEquipViewsBuilder.UpdateParticlesToUI(queue, sortingOrder);
		}
	}
	#endregion
}
