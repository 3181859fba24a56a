/*
 * Shows the name and description of the PK mode row that matches this view's classify; if no row
 * matches, the labels keep their previous text.
 */
using UnityEngine;

/// <summary>
/// PK模式view
/// </summary>
public class PKModeView : UIViewModelBase
{
    public LabelModel lblName;
    public LabelModel lblDesc;
    private PKModel mPKModel;

	protected override void Awake()
    {
        base.Awake();
        Refresh();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        PKModeModel model = SetService.gPKModeModelSet.GetModel(classify);
        if (model == null)
        {
            return;
        }
        SetLabelData(lblName, model.nameText);
        SetLabelData(lblDesc, model.descText);
    }
}
