/*
 * Drives the dissolve material's _Percent, from 1 at reset down over lifeTime seconds once
 * executed.
 */
using UnityEngine;

/// <summary>
/// * 溶解效果
/// </summary>
public class ParticlesDissolve : ParticlesCmd
{
	public Material DissolveMat;
	private bool mDissolved = false;
    private float mTimeDuration = 0;

	protected override void DoExecute ()
	{
		mDissolved = true;
	}

	protected override void DoReset ()
	{
		mDissolved = false;
        mTimeDuration = 0;
		DissolveMat.SetFloat("_Percent",1);
	}

	void Update(){
		if(mDissolved){
			// Progress is divided by lifeTime and capped at 1, so _Percent ends at -0.1; halfway
			// through lifeTime it is 0.4.
			mTimeDuration += Time.deltaTime/lifeTime;
			if(mTimeDuration > 1)
				mTimeDuration = 1;
			DissolveMat.SetFloat("_Percent",0.9f - mTimeDuration);
		}
	}
}
