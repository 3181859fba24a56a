/*
 * Cell that shows an item icon with a count text; ResetDutam clears the icon's data.
 */
using UnityEngine;

public class CarryRightItem : UIViewModelBase
{

    public Package_PropItem proitem;
    public LabelModel CountLabel;

    public void SetData(ItemModelBase item,string counttext)
    {
        proitem.datum = item;
        CountLabel.SetTextByStr(counttext);
    }

    protected override void OnClick()
    {
        base.OnClick();

        Debug.LogError("OpenTipWind");


    }

    public void ResetDutam()
    {
        proitem.datum = null;

    }

}
