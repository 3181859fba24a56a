/*
 * Passes its bound datum straight on to the tower layers sub-view.
 */
using UnityEngine;

public class TowersView : UIViewModelBase
{
    public TowerLayersView towerLayers;

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);

        SetViewDatum(towerLayers, datum);
    }
}
