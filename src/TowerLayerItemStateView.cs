/*
 * Fills a layer state view with the layer number, passed as a format parameter through the reused
 * mParam list, and with the recommended power as plain text; a datum that is not a TowerModel
 * leaves the labels as they were.
 */
using System.Collections.Generic;
using UnityEngine;

public class TowerLayerItemStateView : UIViewModelBase
{
    #region Fields
    public LabelModel lblLayer;

    public LabelModel lblPower;

    private List<object> mParam = new List<object>();
    #endregion

    #region Overrides
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        TowerModel model = liteDatum as TowerModel;
        if (model == null)
        {
            return;
        }

        mParam.Clear();
        mParam.Add(model.layer);
        this.SetLabelData(lblLayer, mParam);

        this.SetLabelData(lblPower, model.recommandPower.ToString());
    }
    #endregion

}
