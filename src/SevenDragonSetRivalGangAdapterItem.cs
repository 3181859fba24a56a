/*
 * Displays one rival gang row with the name and gang id from the rival list model. Awake,
 * OnDestroy and OnClick add nothing to the base class.
 */
using UnityEngine;

public class SevenDragonSetRivalGangAdapterItem : UIViewModelBase
{
    public LabelModel NameLabel;

    public LabelModel IDLabel;

    protected override void Awake()
    {
        base.Awake();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        // A row whose datum is not a rival model keeps its labels.
        PlayerGangServenDragonRivalListModel model = datumAs<PlayerGangServenDragonRivalListModel>();
        if (model != null)
        {
            NameLabel.SetTextByStr(model.GangName);

            IDLabel.SetTextByStr(model.GnagID);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
    }
}
