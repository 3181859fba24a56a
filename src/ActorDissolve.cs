/*
 * On a call to _Init, fetches a dissolve material from a ref-counted pool, and on enable gives
 * each child skinned mesh renderer its own copy of it. Each frame it then drives the shader's
 * "_Percent" from 0 to 1, or from 1 to 0 when playBack is set, over `time` seconds. Disabling
 * restores the materials captured in Awake, destroys the copies and releases the pool reference.
 * Disabling happens when the forward run ends, on the ResInstance recycle event, or inside _Init.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class ActorDissolve : MonoBehaviour 
{
	//====== 公式中的t值 ======
	public float time;
	/// <summary>
	/// Normalized progress written to "_Percent", while `time` is the run length in seconds; with
	/// time = 2 at 60 fps each frame adds about 0.0083, reaching 1 after 2 s.
	/// </summary>
	public float timeduration;	//t 
	private List<SkinnedMeshRenderer> mRenderers;
	public String dissolveMat_Path;
	public bool playBack;
	private Material mDissolveMat;
	private int mPercentId;
	/// <summary>
	/// Copies made in OnEnable, owned here and destroyed in FreeMats.
	/// </summary>
	private List<Material> mInstMats = new List<Material> ();
	/// <summary>
	/// Filled in Awake in the same order as mRenderers, so OnDisable can restore renderer i from
	/// entry i.
	/// </summary>
	private List<Material> mOriginMats = new List<Material> ();

	private ResInstance mResInst;
	void Awake () 
	{
		mRenderers = new List<SkinnedMeshRenderer>(GetComponentsInChildren<SkinnedMeshRenderer>());
		for(int i = 0,imax = mRenderers.Count; i < imax; ++ i) 
		{
			SkinnedMeshRenderer one = mRenderers[i];
			mOriginMats.Add(one.sharedMaterial);
		}
	}

	void Start()
	{
		mResInst = GetComponent<ResInstance> ();
		if ( mResInst != null )
		{
			mResInst.onRecyleEvts += OnRecyleEvt;
		}
	}

	void OnDestroy()
	{
		FreeMats ();

		if ( mResInst != null )
		{
			mResInst.onRecyleEvts -= OnRecyleEvt;
		}
	}

	void OnRecyleEvt()
	{
		// Disabling on recycle runs OnDisable, so the pooled object goes back with its original
		// materials.
		enabled = false;
	}

	private ResPool mMatPool;
	void FreeMats()
	{
		for ( int i = 0, imax = mInstMats.Count; i < imax; i++ )
		{
			UnityEngine.Object.Destroy ( mInstMats[i] );
		}
		mInstMats.Clear ();
		
		if ( mMatPool != null )
		{
			// Balances the IncRef in _Init.
			mMatPool.DecRef ();
			mMatPool = null;
		}
		
		mDissolveMat = null;
	}
	
	void OnDisable()
	{
		for (int i = 0,imax = mRenderers.Count; i < imax; ++ i) {
			SkinnedMeshRenderer one = mRenderers [i];
			one.sharedMaterial =  mOriginMats[i];
		}
		FreeMats();
	}

	void OnEnable()
	{
		// Until _Init has loaded a material, enabling does nothing; this covers the first enable
		// at startup and any enable after FreeMats.
		if ( mDissolveMat == null )
		{
			return;
		}
		
		for ( int i = 0,imax = mRenderers.Count; i < imax; ++ i )
		{
			SkinnedMeshRenderer one =  mRenderers[i];
			
			Material mat = UnityEngine.Object.Instantiate(mDissolveMat);
			mInstMats.Add(mat);
			// Assigning material rather than sharedMaterial makes the copy this renderer's own, so
			// LateUpdate's sharedMaterial writes hit only the copy.
			one.material = mat;
		}
	}

	
	void LateUpdate()
	{
		timeduration += Time.deltaTime/time * ( playBack ? -1 : 1 ) ;
		timeduration = Mathf.Clamp ( timeduration, 0, 1 );
		
		// A forward run stops at 1 and disables itself, while a reverse run stays enabled holding
		// 0.
		if ( playBack == false && timeduration >= 1 )
		{
			enabled = false;
			return;
		}

		for ( int i = 0,imax = mRenderers.Count; i < imax; ++ i )
		{
			SkinnedMeshRenderer one = mRenderers[i];
			
			one.sharedMaterial.SetFloat("_Percent", timeduration);
		}
	}


	/// <summary>
	/// Setting enabled to false first lets OnDisable free any earlier copies; enabling again
	/// afterwards makes OnEnable copy the newly loaded material.
	/// </summary>
	public void _Init()
	{
		// 禁用(OnEnable中的初始化逻辑正式执行)。
		enabled = false;

		mMatPool = PoolService.RequestMaterial (dissolveMat_Path);
		if ( mMatPool != null )
		{
			mMatPool.IncRef();
			mDissolveMat = mMatPool.asMaterialAsset;
		}

		if ( mDissolveMat == null )
		{
			return;
		}

		// Start point of the run: 1 when playing back, else 0.
		timeduration = playBack ? 1 : 0 ;

		// 启用。
		enabled = true;
	}
}
