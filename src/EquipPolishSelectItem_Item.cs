/*
 * Fills one row of a polish-item choice list from an ItemInfoModel lite datum. It shows the item's
 * name in its quality colour and the description of the polish cost entry whose cfgId matches the
 * item id. It then shows either a choose button or a chosen label, depending on whether this is
 * the item currently picked for polishing.
 */
using UnityEngine;

public class EquipPolishSelectItem_Item : UIViewModelBase
{
    public ButtonModel btn;
    public LabelModel chooseLab;
    public LabelModel nameLab;
    public LabelModel descLab;
    public UIViewModelBase itemProp;

    private ItemModelBase itemModel;
    private EquipPolishCostItemModel polishModel;
    private ItemInfoModel item;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        item = this.liteDatumAs<ItemInfoModel>();
        if (item != null)
        {
            itemModel = item.item;
            polishModel = SetService.gEquipPolishCostItemModelSet.FindModel(m => m.cfgId.Equals(item.itemId));

            SetViewLiteDatum(itemProp, item);

            SetLabelData(nameLab, itemModel.nameText);
            SetLabelColor(nameLab, itemModel.QuaDef != null ? itemModel.QuaDef.quaColor : Color.white);

            SetLabelData(descLab, polishModel != null ? polishModel.descId : 0);

            // Exactly one of btn and chooseLab is visible; btn also gets the item as its lite
            // datum, so a click on it carries the item.
            SetGameObjectState(btn, !item.itemId.Equals(EquipmentService.curPolishItemId));
            SetGameObjectState(chooseLab, item.itemId.Equals(EquipmentService.curPolishItemId));

            SetViewLiteDatum(btn, item);
        }

    }

}
