/*
 * Shows a gem stone's icon, quality box, quality-colored name, use-level requirement and attribute
 * description. It does nothing when the datum isn't a PlayerGemStoneModel. The quality frame is
 * created once per item and reused on later updates.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 素材宝石
/// </summary>
public class EquipmentForgeWin_StoneUpgradeItem : UIViewModelBase
{
    public UISprite iconSp;
    public UISprite quaIcon;
    public LabelModel nameLab;
    public LabelModel useLvLab;
    public LabelModel descLab;
    public int requirUseLvID; //使用等级要求
    public int replaceClassify = 2;

    private QualityFrame mFrame;
    private static int gQualityType = 0;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PlayerGemStoneModel item = datum as PlayerGemStoneModel;
        if (item != null)
        {
            SetSprite(iconSp, item.icon);

            SetSprite(quaIcon, item.quaDef != null ? item.quaDef.stdQuaBox : string.Empty);
            // Without a quality definition, the box sprite is empty and the name is white.
            Color quaColor = item.quaDef != null ? item.quaDef.quaColor : Color.white;
            SetLabelData(nameLab, item.nameText);
            SetLabelColor(nameLab, quaColor);
            // The level label appears only when the inlay level isn't met, and is colored by the
            // stone's use level.
            SetGameObjectState(useLvLab, !item.isMeetInlayLv);
            SetLabelData(useLvLab, new List<object>() { item.use_level });
            SetLabelColor(useLvLab ,UIPropService.GetLvDisplayColorByUseLv(item.use_level));
            // The attribute text is joined with "\n" and ";", parsed for the inlay/upgrade window,
            // and then recolored using replaceClassify.
            SetLabelData(descLab, ChatService.ReplaceChatColor(MathHelper.ParseGemAttrOnInlayOrUpWin(item.GetAttrInfoContentStr(false, "\n", ";"), true), replaceClassify));

            if (mFrame == null)
            {
                mFrame = new QualityFrame()
                {
                    quaIcon = quaIcon,
                };
            }
            // gQualityType is static, so every instance passes the same type.
            mFrame.UpdateQuality(gQualityType, item.quality);
        }
    }

}
