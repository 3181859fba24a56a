/*
 * Shows one donate event line. It looks up the donate by the event's donateId and formats the
 * label with the player name, the donate's name text and its added money; nothing is set when
 * either model is missing.
 */
using System.Collections.Generic;

public class GangDonateEventItem : UIViewModelBase
{
    public LabelModel lab;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        GangDonateEventModel model = datumAs<GangDonateEventModel>();
        if(model != null)
        {
            GangDonateModel donate = SetService.gGangDonateModelSet.GetModel(model.donateId);
            if(donate != null)
            {
                SetLabelData(lab, new List<object>(){model.playerNameStr, donate.nameText.finalText, donate.addMoney});
            }
        }
    }
   
}
