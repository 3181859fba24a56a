/*
 * Equipment glow by level: EquipEffectLv picks one EffectNode per level, and the node adds an
 * extra material to the body renderer. The node also loads particle prefabs asynchronously and
 * attaches them to a named bone under the root instance. SetResInst must run first so each node
 * has its parent and root; otherwise Install and Uninstall return early. A level change uninstalls
 * the current node before installing the next.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 单个特效。
/// </summary>
[Serializable]
public class EffectNode
{
	[HideInInspector]
	public EquipEffectLv parentEffect;
	public Material mat; // 使用的材质。
	public String[] particles; // 附加的粒子。
	
	[HideInInspector]
	[SerializeField]
	private ResInstance mRootInst;
	
	public void SetResInst ( ResInstance value )
	{
		mRootInst = value;
	}


	private List<ResInstance> mParticles; // 所有粒子实例。
	private bool mInstalled;
	private List<ParticleSystemRenderer> mPsrs = new List<ParticleSystemRenderer> ();


	public void Install ()
	{
		mInstalled = true;

		if ( mRootInst == null )
		{
			return;
		}

		parentEffect._AddMat ( mat );
		int particleSize = particles.Length;
		if ( particleSize > 0 )
		{
			if ( mParticles == null ) mParticles = new List<ResInstance> ();
			mParticles.Clear ();
			for ( int i = 0; i < particleSize; i++ )
			{
				String pt = particles[i];
				if ( String.IsNullOrEmpty ( pt ) )
				{
					continue;
				}

				String prefix = ConstantService.zoneObjectCfg.equipEffectRootPath;
				// The callback may arrive after Uninstall or a later Install, so it rechecks state
				// before attaching.
				PoolService.RequestPrefabAsync ( prefix + pt, mRootInst.datum, delegate(ResInstance inst)
				{
					if ( inst == null )
					{
						return;
					}

					// Late arrivals are recycled at once so no particles stay on the bone.
					if ( !mInstalled || mRootInst == null )
					{
						inst.Recycle ( true, true );
						return;
					}

					if ( PutIntoBone ( inst ) )
					{
						mParticles.Add ( inst );
						QualityService.ResInstSpawned ( inst );

						var psrs = inst.GetComponentsInChildren<ParticleSystemRenderer>();
						for ( var j = 0; j < psrs.Length; j++ )
						{
							// Layer copied from the root so cameras drawing the body also draw its
							// particles.
							psrs[j].gameObject.layer = mRootInst.gameObject.layer;
							ParticlesService.SetParticleSortingOrder ( psrs[j] );
						}
						mPsrs.AddRange ( psrs );
					}
					else
					{
						inst.Recycle ( true, true );
					}
				} );
			}
		}

		// Renderers already recorded get their sorting order set again; ones from pending loads
		// are set inside the callback.
		for ( int i = 0, imax = mPsrs.Count; i < imax; i++ )
		{
			ParticlesService.SetParticleSortingOrder ( mPsrs[i] );
		}
	}

	public void Uninstall ()
	{
		mInstalled = false;

		if ( mRootInst == null )
		{
			return;
		}

		parentEffect._RemoveMat ( mat );
		for ( int i = 0, imax = mPsrs.Count; i < imax; i++ )
		{
			ParticlesService.UnsetParticleSortingOrder ( mPsrs[i] );
		}
		mPsrs.Clear ();

		if ( mParticles != null )
		{
			for ( int i = 0, imax = mParticles.Count; i < imax; i++ )
			{
				ResInstance inst = mParticles[i];
				if ( inst != null )
				{
					inst.Recycle ( true, true );
				}
			}
			mParticles.Clear ();
		}
	}

	public void UpdateParticlesToUI(int queue,int sortingOrder)
	{
		if (mParticles != null)
		{
			for ( int i = 0, imax = mParticles.Count; i < imax; i++ )
			{
				mParticles[i].UpdateUIRenerQueue(queue ,sortingOrder);
			}
		}
	}

	private bool PutIntoBone ( ResInstance inst )
	{
		// The prefab must carry EquipParticlesViewModel naming its bone; without it or the bone
		// the caller recycles the instance.
		EquipParticlesViewModel evm = inst.GetComponent<EquipParticlesViewModel>();
		if ( evm == null )
		{
			return false;
		}

		Transform bone = GoHelper.FindChildR( mRootInst.transform, evm.parentBone );
		if ( bone == null )
		{
			return false;
		}

		// 这个函数由ResInstance回调，但会在下一帧立刻执行。
		// 因此下面2个操作没有伤害性。
		inst.SetLayer( mRootInst.gameObject.layer );

		Transform tinst = inst.transform;
		// Zeroed local transform puts the effect exactly on the bone.
		tinst.parent = bone;
		tinst.localPosition = Vector3.zero;
		tinst.localScale = Vector3.one;
		tinst.localRotation = Quaternion.identity;

		tinst.gameObject.SetActive(true);

		return true;
	}
}

/// <summary>
/// 等级武器管理。
/// </summary>
public class EquipEffectLv : ViewModelBase
{
	public Renderer body;		// 附加特效的组件。
	public bool autoEquip;	// 是否自动附加特效1级。
	public List<EffectNode> effectLvs;  // 特效设定。


	/// <summary>
	/// 用作显示的实例。由于组件要附加到其上级节点，要区分是否是加成特效的实例。
	/// </summary>
	private ResInstance mInst;

	private EffectNode mCurrEffectNode;
	/// <summary>
	/// Starts at -1 so the first update with level 0 is not skipped.
	/// </summary>
	private int mCurrLvl = -1;

	private List<Material> mAddMats = new List<Material>();
	private List<Material> mDelMats = new List<Material>();
	private List<Material> mUsefulMats = new List<Material>();

	void Start ()
	{
		if ( autoEquip )
		{
			// Installs effectLvs[0] directly without setting mCurrLvl.
			SetEffect ( 0 );
		}
	}
	
	protected override void OnDestroy ()
	{
		// Index -1 selects no node, so this only uninstalls the current one.
		SetEffect ( -1 );
	}


	protected override void DoUpdateView()
	{
		base.DoUpdateView ();

		var equip = datum as EquipModel;
		if ( equip == null )
		{
			SetEffecByLevel (0);
			return;
		}

		SetEffecByLevel (equip.lightViewIndex);
	}

	// 根据等级设置特效状态。
	void SetEffecByLevel(int lv)
	{
		if ( mCurrLvl == lv )
		{
			return;
		}

		mCurrLvl = lv;
		// Level n maps to effectLvs[n-1], so lightViewIndex 2 picks effectLvs[1] and level 0 picks
		// none.
		SetEffect ( (mCurrLvl-1) );
	}

	private void SetEffect ( int index )
	{
		if ( body == null )
		{
			return;
		}

		if ( mCurrEffectNode != null )
		{
			mCurrEffectNode.Uninstall ();
		}

		mCurrEffectNode = ( effectLvs != null && 0 <= index && index < effectLvs.Count ) ? effectLvs[index] : null;
		if ( mCurrEffectNode != null )
		{
			mCurrEffectNode.Install();
		}
	}

	public void SetResInst(ResInstance res)
	{
		mInst = res;

		if ( effectLvs != null )
		{
			for ( int i = 0, imax = effectLvs.Count; i < imax; i++ )
			{
				EffectNode effect = effectLvs[i];
				effect.parentEffect = this;
				effect.SetResInst ( res );
			}
		}
	}


	/// <summary>
	/// Current materials plus added ones, minus removed ones, then SetHelper.Uniq; e.g. body [A, X]
	/// after removing X gives [A].
	/// </summary>
	private void UpdateMats()
	{
		mUsefulMats.Clear ();
		mUsefulMats.AddRange ( body.sharedMaterials );
		mUsefulMats.AddRange ( mAddMats );
		for ( int i = 0, imax = mDelMats.Count; i < imax; i++ )
		{
			mUsefulMats.Remove ( mDelMats[i] );
		}
		SetHelper.Uniq ( mUsefulMats );

		body.sharedMaterials = mUsefulMats.ToArray ();
	}

	public void _AddMat( Material mat )
	{
		if ( mat == null )
		{
			return;
		}

		// Removing from both lists first keeps a material in at most one of them.
		mAddMats.Remove ( mat );
		mDelMats.Remove ( mat );

		mAddMats.Add ( mat  );
		UpdateMats ();
	}

	public void _RemoveMat( Material mat )
	{
		mAddMats.Remove ( mat );
		mDelMats.Remove ( mat );

		mDelMats.Add ( mat );
		UpdateMats ();
	}

	public void UpdateParticlesToUI(int queue,int sortingOrder)
	{
		if ( mCurrEffectNode != null )
		{
			mCurrEffectNode.UpdateParticlesToUI(queue,sortingOrder);
		}
	}
}
