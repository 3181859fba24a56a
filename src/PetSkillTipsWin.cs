/*
 * Shows the tips for one pet skill. OnOpen takes the sender's datum from the intent. DoUpdateView
 * reads that datum as a PlayerSkillModel and fills the name, level, current description and
 * next-level description, then the quality sprite and frame. The QualityFrame is built on the
 * first update and reused on later ones.
 */
using System.Collections.Generic;
using UnityEngine;
using System;


public class PetSkillTipsWin : WindowModel
{
    public PetSkillItem mPetSkillItem;
    public LabelModel mPetSkillNameLab;
    public LabelModel mPetSkillLvLab;
    public LabelModel mPetSkillCurDescLab;
    public LabelModel mPetSkillNextDescLab;
    public UISprite quaSprite;
    private QualityFrame mFrame;
    /// <summary>
    /// Quality type passed to UpdateQuality; this window uses 2, while PetSkillItem uses 0 for its
    /// own frame.
    /// </summary>
    private static int gQualityType = 2;

    void OnOpen()
    {
        datum = intent.senderDatum;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var model = datumAs<PlayerSkillModel>();
        if (model == null)
            return;
        mPetSkillItem.datum = model; 
        mPetSkillNameLab.SetText(model.nameText); 
        // Without a quality definition the name falls back to white.
        SetLabelColor(mPetSkillNameLab, model.QuaDef  != null ? model.QuaDef.tipsQuaColor : Color.white);
        mPetSkillLvLab.SetTextByParam(new List<object> { model.level });
        mPetSkillCurDescLab.SetText(model.descId); 
        // A nextLevelId of 0 marks the last level, so the next-level label shows a fixed text id
        // instead of a config lookup.
        bool isMaxLevelSkill = model.nextLevelId.Equals(0);
        if (isMaxLevelSkill)
        {
            mPetSkillNextDescLab.SetText(240082);
        }
        else
        {
            int descId = CfgService.gPlayerSkillModelCSVCfgLoader.GetdescIdById(model.nextLevelId);
            mPetSkillNextDescLab.SetText(descId);
        }
        
        SetGameObjectState(quaSprite, model.QuaDef != null);
        // Built once and bound to quaSprite, so repeated refreshes only update the quality.
        if (mFrame == null)
            mFrame = new QualityFrame { quaIcon = quaSprite };
        mFrame.UpdateQuality(gQualityType, model.quality);
    }
}
