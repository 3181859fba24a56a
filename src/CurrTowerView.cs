/*
 * Fills the tower panel from a TowerCurrentModel: the player's power, the next layer's recommended
 * power with a ratio-based colour, the layer number, either the award list or the top-layer hint,
 * and either the quick-challenge or the normal challenge button. The red dots on both buttons read
 * TowerService.gCurrentTower, not the bound datum. mParam is reused across refreshes and cleared
 * before each fill.
 */
using System.Collections.Generic;
using UnityEngine;

public class CurrTowerView : FragmentModel
{
    #region Fields
    public LabelModel lblPower;

    public LabelModel lblRecommendPower;

    public LabelModel lblLayer;

    public LabelModel lblChallenge;

    public UIColorTrans colsRecommendPower;

    public AdapterBase adapterAwards;

    public GameObject goAwardsView;

    public GameObject goMaxLayerHintView;

    public ButtonModel goQuickChallenge;

    public ButtonModel goChallenge;

    public GameObject goQuicKChallengeRed;

    public GameObject goChallengeRed;

    public float powerLower = 0.9f;

    public float powerHight = 1.1f;

    private List<object> mParam = new List<object>();
    #endregion

    #region Overrides
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        TowerCurrentModel model = datum as TowerCurrentModel;
        if (model == null)
        {
            return;
        }

       // Red dot rule: on when the service's current tower is at layer 0, or when quick challenge
       // is possible, has not been clicked and challenges used are still below the maximum (for
       // example 2 of 5).
       bool readSign=   ((TowerService.gCurrentTower.layer == 0) ||
            (TowerService.gCurrentTower.quickChallengeAble &&
            !TowerService.gCurrentTower.clicked && (TowerService.gCurrentTower.challengeMax > TowerService.gCurrentTower.challengeCount)));

        this.SetLabelData(lblPower, ZoneObjectService.selfTotalScoreWithPet.ToString());

        if (model.nextTower != null)
        {
            this.SetLabelData(lblRecommendPower, model.nextTower.recommandPower.ToString());

            if (colsRecommendPower != null)
            {
                // Recommended power as a percentage of own power: 9000 recommended against 10000
                // own gives 90. The colour is applied only when colsRecommendPower is assigned.
                float rate =
                    model.nextTower.recommandPower /
                    (float) ZoneObjectService.selfTotalScoreWithPet*100.0f;
                this.SetLabelColor(lblRecommendPower, TowerService.GetPowerColor(rate));
            }
        }
        else
        {
            this.SetLabelData(lblRecommendPower, string.Empty);
        }

        // Shows the layer to be fought next, layer + 1 (layer 7 shows 8); on the top layer, where
        // there is no next tower, it shows the current layer.
        if (model.nextTower == null)
        {
            this.SetLabelData(lblLayer, model.layer.ToString());
        }
        else
        {
            this.SetLabelData(lblLayer, (model.layer + 1).ToString());
        }

        bool isMaxLayer = model.isLastLayer;
        this.SetGameObjectState(goAwardsView, !isMaxLayer);
        this.SetGameObjectState(goMaxLayerHintView, isMaxLayer);

        bool quickChallengeAble = model.quickChallengeAble;
        this.SetGameObjectState(goQuickChallenge, quickChallengeAble);
        this.SetGameObjectState(goChallenge, !quickChallengeAble);
        this.SetGameObjectState(goQuicKChallengeRed, readSign);
        this.SetGameObjectState(goChallengeRed, readSign);

        // The count label is filled only in normal-challenge mode, with challenges used and the
        // maximum passed as format parameters.
        if (!quickChallengeAble)
        {
            mParam.Clear();
            mParam.Add(model.challengeCount);
            mParam.Add(model.challengeMax);
            this.SetLabelData(lblChallenge, mParam);
        }

        // Shows the next layer's first-clear awards; with no next tower or no parsed award list
        // the adapter is given null.
        if (adapterAwards != null && !isMaxLayer)
        {
            if (model.nextTower != null && model.nextTower.firstAwards != null)
            {
                adapterAwards.SetLiteData_New(model.nextTower.firstAwards, true);
            }
            else
            {
                adapterAwards.SetLiteData(null);
            }
        }
    }
    #endregion

}
