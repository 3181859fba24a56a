/*
 * Shows one strengthen type: its icon, name, score slider, system group and tier name. Clicking
 * goto runs its commands.
 */
using UnityEngine;

public class StrengthenItemView : UIViewModelBase
{

    public UISprite spriteIcon;
    public LabelModel lblName;
    public UISlider sliderV;
    public SystemGroupView systemGroup;
    public LabelModel scoreName;
    /// <summary>
    /// Color classify passed to ReplaceChatColor when the tier name is formatted.
    /// </summary>
    public int replaceClassify = 2;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        StrengthenTypeModel strengthenTypeModel = datum as StrengthenTypeModel;
        if (strengthenTypeModel == null) return;

        if (systemGroup != null)
            systemGroup.SetSystemClassify(strengthenTypeModel.system_classify, strengthenTypeModel.valid_view_mask);
        SetSprite(spriteIcon, datum.icon);
        SetLabelData(lblName, datum.nameText);
        SetSliderValue(sliderV, strengthenTypeModel.scoreRate);
        // Needs currScore from StrengthenTypeModel's rating update, which leaves it unset when no
        // rating row exists.
        SetLabelData(scoreName, ChatService.ReplaceChatColor(TextService.GetTextModelFinalText(strengthenTypeModel.currScore.nameId), replaceClassify));//替换数字颜色，品质颜色改为白色
    }

    void OnGotoClick()
    {
        StrengthenTypeModel tModel = datum as StrengthenTypeModel;
        if (tModel == null) return;
        tModel.Goto();
    }

}
