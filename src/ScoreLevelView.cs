/*
 * Marks one score level slot as below, at or above the global score's current tier by comparing
 * the tier cfgId with LevelIndex.
 */
using UnityEngine;
using System.Collections.Generic;

public class ScoreLevelView : UIViewModelBase {

    public List<GameObject> states;
    PowerScoreModel currScore;
    StrengthenTypeModel mMyDatum;

    public int LevelIndex = 0;

    protected override void Awake()
    {
        base.Awake();
        mMyDatum = StrengthenService.globalScore;
        datum = mMyDatum;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        if (mMyDatum == null || mMyDatum.currScore == null)
            return;
        currScore = mMyDatum.currScore;

        // states needs three objects, for below, equal and above. For example, tier 3 with
        // LevelIndex 2 turns on only states[2].
        SetGameObjectState(states[0], currScore.cfgId < LevelIndex);
        SetGameObjectState(states[1], currScore.cfgId == LevelIndex);
        SetGameObjectState(states[2], currScore.cfgId > LevelIndex);
    }
}
