/*
 * Summary panel for equipment quality. It adds up the current quality score of every equipped part
 * and reads the recommended total from the power rating config for the player's level. It shows
 * both, with a rating name looked up from their percentage.
 */
using UnityEngine;
using System.Collections.Generic;

public class GlobalEquipQualityScoreView : UIViewModelBase
{

    public LabelModel lab_curScore;
    public LabelModel lab_recommenedScore;
    public LabelModel lab_scoreLevel;
    public LabelModel lab_level;
    private float curScore;
    private float maxScore;
    private PowerScoreModel power;

    protected override void Awake()
    {
        base.Awake();
        datum = EquipmentService.mEquipmentPartSet;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        if (datum == null) return;
        SetLabelData(lab_level, new List<object>() { ZoneObjectService.selfLevel});
        EquipPartsSortDefSet tDef = datum as EquipPartsSortDefSet;
        if (tDef == null) return;
        List<EquipPartsSortDef> list = tDef.FindAllModel((x) => { return x.equip != null; });
        if (list != null && list.Count > 0)
        {
            // curScore is reset only when at least one part is equipped. With none equipped, the
            // previous total stays.
            curScore = 0;
            for (int i = 0; i < list.Count; i++)
            {
                curScore += list[i].CurPartEquipQualityScore;
            }
        }
        // Rating rows with classify 51 hold this recommendation. The FindModel result is
        // dereferenced directly, so a row must exist for the player's level.
        maxScore = SetService.gPowerRatingModelSet.FindModel((x) => { return (x.classify == 51 && x.level == ZoneObjectService.selfLevel); }).recommendPower;
        SetLabelData(lab_curScore, curScore.ToString());
        SetLabelData(lab_recommenedScore, maxScore.ToString());

        float scoreRate = maxScore > 0 ? (curScore / maxScore) : 0f;
        // For example, 300 of 600 gives a rate of 0.5, which is passed on as 50.
        power = StrengthenService.GetPoserScore(cfgId == 0 ? 0 : 1, scoreRate * 100f, 1);
        if (power != null)
        {
            SetLabelData(lab_scoreLevel, power.nameId);
        }

    }

}
