/*
 * Shows one required item: its icon, its name, and an owned-over-required count whose text
 * template depends on whether the requirement is met.
 */
using System.Collections.Generic;
using UnityEngine;

public class ConsumeSimpleView : UIViewModelBase
{
    public bool useCustomCountTxt = false;

    public UISprite spIcon;
    public LabelModel lblItemName;
    public LabelModel lblNumber;
    public GameObject goCondValid;
    public int validTxtId = 250024;
    public int invalidTxtId = 250025;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var m = liteDatum as ItemInfoModel;
        if (m == null)
            return;

        SetSprite(spIcon, m.GetItemIcon());
        SetLabelData(lblItemName, new List<object>(){m.GetItemNameTxt()});

        // A result of 0 from IsItemMeetRequire counts as met; it selects the valid template and
        // shows goCondValid.
        var lack = PackageService.IsItemMeetRequire(m.itemId, m.itemCount, m.bindType);
        var count = PackageService.GetItemCountById(m.itemId, m.bindType, true);
        // Both counts go through NumConvertUnit before they fill the template's two parameters.
        var param = new object[] { MathHelper.NumConvertUnit(count), MathHelper.NumConvertUnit(m.itemCount) };
        int textId = 0;
        // With useCustomCountTxt set, the view's own text ids are used instead of the global ones
        // from UIDefCfg.
        if (useCustomCountTxt)
        {
            textId = lack == 0 ? validTxtId : invalidTxtId;
        }
        else
        {
            textId = lack == 0 ? Singleton<UIDefCfg>.instance.condValidTxtId : Singleton<UIDefCfg>.instance.condInvalidTxtId;
        }
        var textModel = TextService.GetTextModel(textId);
        SetLabelData(lblNumber, textModel.GetFinalText(param));

        SetGameObjectState(goCondValid, lack == 0);
    }
}
