/*
 * Fills a detail panel for a clicked PlayerSkillModel: icon, name, short description, and a long
 * description formatted with values taken from the skill's condition list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MarriageSkill : FragmentModel
{
    public UISprite skillIcon;
    public LabelModel skillNameLab;
    public LabelModel skillDesc1Lab;
    public LabelModel skillDesc2Lab;

    void OnClickSkill(PlayerSkillModel skill)
    {
        if ( skill == null ) {
            return;
        }

        UIService.SetIcon(skillIcon, skill.icon);
        SetLabelData(skillNameLab, skill.nameId);

        SetLabelData(skillDesc1Lab, skill.short_desc_id);

        // Entries are split on ';' and then each on ':', and the second part of each becomes a
        // format argument; "a:5;b:10" gives "5" and "10". An entry with no ':' adds nothing, so
        // later values shift down one place.
        List<string> mStrL= MathHelper.ParseStringList(skill.getConditionList, new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        List<object> mStrL2= new List<object>();
        for (int i = 0, max = mStrL.Count; i < max; ++i)
        {
            List<string> mInfo = MathHelper.ParseStringList(mStrL[i], new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            if(mInfo.Count > 1)
                mStrL2.Add(mInfo[1]);
        }

        // Each value is passed as its own format argument.
        SetLabelData(skillDesc2Lab, skill.descId, mStrL2);
    }

}
