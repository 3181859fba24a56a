/*
 * Summary panel for equipment soul. It adds up each equipped part's soul score and the recommended
 * score of its soul config. It then shows both totals and a rating name chosen from their
 * percentage.
 */
using UnityEngine;
using System.Collections.Generic;

public class GlobalEquipSoulScoreView : UIViewModelBase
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
            // Both totals reset only when some part is equipped. Parts without a soul config add
            // nothing to the recommended total.
            curScore = 0;
            maxScore = 0;
            for (int i = 0; i < list.Count; i++)
            {
                curScore += list[i].PartEquipSoulScore;
                maxScore += list[i].GetEquipSoulModel()!=null ? list[i].GetEquipSoulModel().recommen_score : 0;
            }
        }
        SetLabelData(lab_curScore, curScore.ToString());
        SetLabelData(lab_recommenedScore, maxScore.ToString());

        // A zero recommended total gives rate 0 and skips the division. For example, 450 of 900
        // passes 50 to the rating lookup.
        float scoreRate = maxScore > 0 ? (curScore / maxScore) : 0f;
        power = StrengthenService.GetPoserScore(cfgId == 0 ? 0 : 1, scoreRate * 100f, 1);
        if (power != null)
        {
            SetLabelData(lab_scoreLevel, power.nameId);
        }

    }

}
