/*
 * Forwards the selected fashion to a light-effect adapter. It refreshes the adapter's toggles
 * whenever ApperanceService raises onClickFashionEvts, subscribing in Awake and unsubscribing in
 * DoOnDestroy.
 */
using UnityEngine;

public class ApperanceEffectView : ApperanceBaseView
{
	public LightEffectAdapter lightEffectAdapter;

	protected override void Awake()
	{
		base.Awake();

		ApperanceService.onClickFashionEvts += RefreshToggle;
	}

	protected override void DoOnDestroy()
	{
		ApperanceService.onClickFashionEvts -= RefreshToggle;

		base.DoOnDestroy();
	}

	protected override void DoDatumChanged(ModelBase oldDatum)
	{
		base.DoDatumChanged(oldDatum); 
		// UpdateAsFashion only ever sets the adapter, so a null datum has to clear it here.
		if (this.datum == null)
		{
			lightEffectAdapter.datum = null;
		} 
	}

	protected override void UpdateAsFashion(FashionModel datum)
	{
		if (lightEffectAdapter != null)
		{
			lightEffectAdapter.datum = datum;
		}
	} 

	public void RefreshToggle()
	{
		if (lightEffectAdapter != null)
		{
			lightEffectAdapter.RefreshToggle();
		}
	}
}
