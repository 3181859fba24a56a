/*
 * On Awake, registers every particle renderer below this object, inactive ones included, with
 * ParticlesService for sorting, and unregisters the same array on destroy before base cleanup.
 */
using UnityEngine;

public class EquipParticlesViewModel : ViewModelBase 
{
	public string parentBone;

	private ParticleSystemRenderer[] mPsrs;

	void Awake()
	{
		SetParticleOrder ();
	}

	private void SetParticleOrder()
	{
		mPsrs = GetComponentsInChildren<ParticleSystemRenderer> (true);
		if ( mPsrs != null )
		{
			for ( var i = 0; i < mPsrs.Length; i++ )
			{
				ParticlesService.SetParticleSortingOrder( mPsrs[i]);
			}
		}
	}

	protected override void OnDestroy ()
	{
		if ( mPsrs != null )
		{
			for ( var i = 0; i < mPsrs.Length; i++ )
			{
				ParticlesService.UnsetParticleSortingOrder( mPsrs[i]);
			}
		}

		base.OnDestroy ();
	}
}
