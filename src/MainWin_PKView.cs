/*
 * Shows the name and description of the player's current PK mode, using the zone object service's
 * PK model as datum.
 */
using UnityEngine;

public class MainWin_PKView : UIViewModelBase
{
    public LabelModel lblName;
    public LabelModel lblDesc;

    private PKModel mPKModel;

    protected override void Awake()
    {
        base.Awake();
        mPKModel = ZoneObjectService.pkModel;
        datum = mPKModel;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        // Without a model or mode the labels keep their earlier text.
        if (null == mPKModel || null == mPKModel.pkModeModel)
        {
            return;
        }

        PKModeModel pkModel = mPKModel.pkModeModel;

        SetLabelData( lblName, pkModel.nameText );
        SetLabelData( lblDesc, pkModel.descText );
    }
}
