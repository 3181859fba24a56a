/*
 * Renders one award entry: it passes the bound ItemInfoModel to the prop item, shows its name and
 * copies the quality color's RGB with alpha 0 onto the name label.
 */
using UnityEngine;

public class CommonAwardItemView : UIViewModelBase
{
    public AwardPropItem awardPropItem;
    public LabelModel nameLabel;


    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        ItemInfoModel info = this.liteDatumAs<ItemInfoModel>();
        if (info == null)
            return;
        awardPropItem.liteDatum = info;
        
        nameLabel.SetText(info.item.nameText);
        if (info.item.QuaDef != null)
        {
            Color quaColor = info.item.QuaDef.quaColor;
            this.nameLabel.SetColor(new Color(quaColor.r, quaColor.g, quaColor.b, 0f));
        }
    }
}
