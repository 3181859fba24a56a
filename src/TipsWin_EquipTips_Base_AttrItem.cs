/*
 * Renders one base attribute row from a ShowAttrInfoModel. It joins the original values of all
 * attributes, reads a strengthening value for the first attribute and a rank bonus from the owning
 * part, and then picks one of three text ids depending on which of these are positive.
 */
using System.Collections.Generic;
using UnityEngine;

public class TipsWin_EquipTips_Base_AttrItem : ListItemView
{
    public LabelModel lab;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var info = liteDatum as ShowAttrInfoModel;
        if (info != null)
        {
            int initStren = 0;
            int addValue = 0;
            string initValue = string.Empty;

            // The part is looked up on info.sysPlayer when set, otherwise on the EquipmentService
            // singleton.
            EquipPartsSortDef part = null;
            if (info.sysPlayer != null)
            {
                part = info.sysPlayer.GetPartById(info.belongPart);
            }
            else
            {
                part = Singleton<EquipmentService>.instance.GetPartById(info.belongPart);
            }
            for (int i = 0; i < info.attrList.Count; i++)
            {
                // The strengthening value and rank bonus are read only for index 0, so later
                // attributes never change them.
                if (part != null && i == 0)
                {
                    if (part.strenModel != null)
                    {
                        // Career comes from the viewed player when sysPlayer is set, otherwise
                        // from the local player.
                        int career = info.sysPlayer != null ? info.sysPlayer.baseInfo.career : ZoneObjectService.selfCareer;
                        initStren = (int)part.strenModel.GetAttrValueByAttrId(info.attrList[i].attrId, career);
                    }
                    if (part.rankModel != null)
                    {
                        addValue = part.rankModel.GetAddBaseAttrPercent;
                    }
                }
                // Values are joined with "-"; for example, original values 10 and 20 give "10-20",
                // and an empty attrList gives an empty string.
                if (i > 0)
                {
                    initValue += "-";
                }
                initValue += info.attrList[i].attrOriginalValue;
            }

            // Text id 130010 is used when both values are positive. The bonus is divided by 100
            // with integer division, so 250 becomes 2.
            if (initStren > 0 && addValue > 0)
            {
                SetLabelData(lab, 130010,
                    new List<object>() {
                        info.nameText.finalText,
                        initValue,
                        initStren,
                        addValue / 100
                    });
            }
            else if (initStren > 0)
            {
                // Text id 130009 is used when only the strengthening value is positive.
                SetLabelData(lab, 130009,
                    new List<object>() {
                        info.nameText.finalText,
                        initValue,
                        initStren
                    });
            }
            else
            {
                // Text id 130008 covers every other case, including a positive rank bonus with
                // zero strengthening.
                SetLabelData(lab, 130008, new List<object>()
                    {
                        info.nameText.finalText,
                        initValue,
                        initStren
                    });
            }
        }
    }
}
