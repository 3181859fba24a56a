/*
 * Gives a cutscene actor a pooled circular shadow. Start requests the shadow prefab from the pool,
 * binds it to this transform and sizes it by shadowRadius. OnDestroy recycles it.
 */
using UnityEngine;

/// <summary>
/// * 剧情的Actor逻辑，
/// * CinemaDirectorProxyComponent:    livePrefab游戏对象的逻辑类，由DirectorActor调用
/// * CinemaDirectorProxyModel:        camerActor游戏对象的逻辑类，由DirectorActor调用
/// * 如果其他Story类型，需要继续派生或者加判断修改其父类
/// * 
/// * 施工图纸：无
/// * 适合对象：公用
/// * 配套资料：无
/// * 预制位置：无
/// * 同类举例：TrapGroupModel
/// </summary>
public class CinemaActorShadow : ModelBase
{
	public enum CinemaShadowType{
		circle,
		real,
	}

	private const string gShadow = "Role/Common/Shadow";

	public float shadowRadius = 0.5f;
	/// <summary>
	/// Only circle creates a shadow; real does nothing in CreateShadow.
	/// </summary>
	public CinemaShadowType shadowType = CinemaShadowType.circle;
    private ResInstance mShadowInst;

	void Start ()
	{
		CreateShadow();
	}

	void OnDestroy()
	{
        RecycleShadow();
	}

    private void RecycleShadow()
    {
        if (mShadowInst != null)
        {
            mShadowInst.Recycle(true,true);
            mShadowInst = null;
        }
    }

	private void CreateShadow(){
		switch(shadowType){
			case CinemaShadowType.circle:
			// The null check stops a second request if CreateShadow runs again while a shadow is
			// held.
			if(mShadowInst == null){
				mShadowInst = PoolService.RequestPrefab(gShadow,this);
				if(mShadowInst != null){
					mShadowInst.Bind (transform);
					mShadowInst.SetActive (true);
					QualityService.ResInstSpawned(mShadowInst);
				}
			}
			if(mShadowInst != null){
				// The scale is a diameter: a radius of 0.5 gives a scale of 1.
				mShadowInst.gameObject.transform.localScale = Vector3.one*shadowRadius*2;
			}
			break;
			case CinemaShadowType.real:
			break;
		}
	}

}
