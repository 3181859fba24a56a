/*
 * Shows one award by handing the ItemInfoModel's item to the prop view as its datum.
 */
using UnityEngine;

public class SelfGangWin_AwardItem : UIViewModelBase
{
    public Package_PropItem prop;
    
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        ItemInfoModel model = liteDatumAs<ItemInfoModel>();
        if(model != null)
        {
            prop.datum = model.item;
        }
    }
}
