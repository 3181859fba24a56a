/*
 * Base view for appearance cells: it keeps the datum as ApperanceBaseModel and hands it to an
 * override hook for fashion, light effect or empty data.
 */
using UnityEngine;

public class ApperanceBaseView :UIViewModelBase
{

	protected ApperanceBaseModel mApperance;

	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		mApperance = datum as ApperanceBaseModel;
        UpdateApperance(mApperance);
	}

    protected void UpdateApperance(ApperanceBaseModel datum)
    {
        // Dispatch by runtime type; null data goes to UpdateAsNull, and data that is
        // neither type is ignored.
        if (datum == null)
        {
            UpdateAsNull();
            return;
        }
        // FashionModel is tested before LightEffectModel, so data that is both goes only to
        // UpdateAsFashion.
        var fm = datum as FashionModel;
        if (fm!=null) 
        {
            UpdateAsFashion(fm);
            return;
        }
        var lightm = datum as LightEffectModel;
        if (lightm != null)
        {
            UpdateAsLight(lightm);
            return;
        }       
    }

    /// <summary>
    /// The hooks do nothing by default, so subclasses override only the cases they draw.
    /// </summary>
    protected virtual void UpdateAsNull()
    {
    }

    protected virtual void UpdateAsFashion(FashionModel datum)
    {
    }

    protected virtual void UpdateAsLight(LightEffectModel light)
    {
    }

}
