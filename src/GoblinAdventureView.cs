/*
 * Shows the bound adventure's time-prefixed message in one label, and leaves the label alone when
 * no adventure is bound.
 */
using UnityEngine;

public class GoblinAdventureView : UIItemViewModelBase
{
    public LabelModel lblMessage;

    protected override void DoUpdateView()
    {
        GoblinAdventureModel model = datumAs<GoblinAdventureModel>();
        if (null == model)
            return;

        lblMessage.SetTextByStr(model.EventMessageWithTime);
    }
}
