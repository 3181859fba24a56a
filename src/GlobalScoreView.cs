/*
 * Top panel of the strengthen screen, bound to StrengthenService.globalScore. It shows the total
 * score, the player level, the next power-award threshold and the recommended power steps, and it
 * drives two reward boxes. The left box claims a daily award once. The right box previews the next
 * power award list, or claims it once the score has reached the threshold. Red points and effects
 * mirror those two states.
 */
using System.Collections.Generic;
using UnityEngine;

public class GlobalScoreView : UIViewModelBase
{

    public LabelModel lblPower;
    public LabelModel lblLevel;
    public LabelModel lblRecomandPower;
    public LabelModel nextPower;

    public ButtonModel noOpenBoxBtn;
    public ButtonModel openBoxBtn;

    public UIEffectModel effectNoOpen;
    public UIEffectModel effectOpen;
    public UIEffectModel effectOpen2;
    public UIEffectModel effectNoOpen2;

    public GameObject redPointLeft;
    public GameObject redPointRight;

    StrengthenTypeModel mMyDatum;

    /// <summary>
    /// Reused argument list for the formatted labels, cleared before each use.
    /// </summary>
    List<object> mParam = new List<object>();

    protected override void Awake()
    {
        base.Awake();
        mMyDatum = StrengthenService.globalScore;
        datum = mMyDatum;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        if (mMyDatum == null)
            return;

        // The threshold is shown in units of 10000.
        SetLabelData(nextPower, new List<object>() { StrengthenService.nextNeedPower/10000 });
        SetLabelData(lblPower, mMyDatum.score.ToString());
        mParam.Clear();
        mParam.Add(ZoneObjectService.selfLevel);
        SetLabelData(lblLevel,mParam);
        mParam.Clear();
        // The recommended label takes the score first, then one power value for each classify 1
        // score tier.
        mParam.Add(mMyDatum.score);

        var list = SetService.gPowerScoreModelSet.FindAllModel((x) => { return x.classify == 1; });
        if (list != null && list.Count > 0)
        {
            for (int i = 0, imax = list.Count; i < imax; ++i)
            {
                // rate is a percent, so a rate of 80 with recommendPower 50000 gives 40000.
                mParam.Add((int)(list[i].rate / 100d * mMyDatum.recommendPower));
            }
        }
        SetLabelData(lblRecomandPower, mParam);
        //打开奖励按钮设置
        SetGameObjectState(noOpenBoxBtn, !StrengthenService.isGetDailyAward);
        SetGameObjectState(openBoxBtn, StrengthenService.isGetDailyAward);
        effectNoOpen.SetState(!StrengthenService.isGetDailyAward);

        SetGameObjectState(redPointLeft, !StrengthenService.isGetDailyAward);
        // The right box highlights once the score reaches nextNeedPower.
        effectNoOpen2.SetState(StrengthenService.nextNeedPower <= mMyDatum.score);
        SetGameObjectState(redPointRight, StrengthenService.nextNeedPower <= mMyDatum.score);
    }

    void OnClickDailyAward()
    {

        if (StrengthenService.isGetDailyAward == false)
        {
            GameFacade.QuestGetStrongDayAward(delegate (Sproto.SprotoTypeBase rsp) {
                // The open effect plays only after the server responds.
                effectOpen.SetState(true);
            });
        }
        else
        {
            // Already claimed: a popup hint is shown by text id and no request is sent.
            UIDefWinService.ShowPopHint(465013);
        }
        
    }

    void OnClickPowerAward()
    {
        if (StrengthenService.nextNeedPower > mMyDatum.score)
        {
            // Below the threshold, the award preview window opens, filled with the service's award
            // list, and nothing is claimed.
            Intent tIntent = new Intent(null, 9450011);
            CommonAwardsPreviewWin tWin = UIService.OpenWindow(tIntent) as CommonAwardsPreviewWin;
            tWin.SetAdapterDatam(Singleton<StrengthenService>.instance.awardList.ConvertAll((x) => { return x as LiteModelBase; }));
            return;
        }
        // The request sends the next index plus one, so nextIndex 2 asks for award 3.
        GameFacade.QuestGetStrongAward(StrengthenService.nextIndex+1, delegate (Sproto.SprotoTypeBase rsp) {
            effectOpen2.SetState(true);
        });
    }
}
