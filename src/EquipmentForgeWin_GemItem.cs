/*
 * Shows one gem in the inlay gem list. Awake creates an inventory prop item under mGemWidget in
 * the inlay-gem display mode, and each update adds the gem's name and attribute text. Clicking
 * reports the datum to the parent window as OnClickGemItem.
 */
using UnityEngine;

public class EquipmentForgeWin_GemItem : UIViewModelBase
{
    public UIWidget mGemWidget;
    public LabelModel mGemNameLab;
    public LabelModel mGemAttrLab;

    Package_PropItem mGemItem;

    protected override void Awake()
    {
        base.Awake();
        GameObject prefab = UILoadPrefabService.LoadPropItem();
        if (prefab != null)
        {
            mGemItem = UIService.AddObject<Package_PropItem>(mGemWidget.gameObject, prefab);
            mGemItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPEARTION_INLAY_GEM_ITEM;
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // The prop item gets the datum even when it is not a PlayerGemStoneModel; the labels are
        // only updated for gems.
        mGemItem.datum = datum;
        PlayerGemStoneModel gem = this.datumAs<PlayerGemStoneModel>();
        if (gem != null)
        {
            mGemNameLab.SetTextByStr(gem.nameText != null ? gem.nameText.finalText : string.Empty);
            mGemAttrLab.SetTextByStr(gem.GetAttrInfoContentStr(true, "\n", ";"));
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        NotifyParentWin("OnClickGemItem", datum);
    }
}
