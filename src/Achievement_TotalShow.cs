/*
 * Shows the overall achievement score slider and a claim-all button, which is visible only while
 * some recent achievement is self-achieved but unclaimed. The view's datum is the global
 * achievement set, and button visibility is recomputed on every change of that set and after a
 * successful claim-all.
 */
using System.Collections.Generic;

public class Achievement_TotalShow : UIViewModelBase
{
    public Achieve_TypeProgressSlider totalSlider;
    public ButtonModel getAllAwardBtn;

    protected override void Awake()
    {
        base.Awake();
        datum = AchievementService.gAchievementSet;

        AchievementService.gAchievementSet.onDataChangeEvts += ShowOrHideBtn;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        AchievementService.gAchievementSet.onDataChangeEvts -= ShowOrHideBtn;
    }

    private void ShowOrHideBtn()
    {
        var list = Singleton<AchievementService>.instance.GetRecentModelsList().FindAll(x => { return x.isGetAward == false && x.isSelfAchiever == true; });

        SetGameObjectState(getAllAwardBtn, list != null && list.Count > 0);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var list = Singleton<AchievementService>.instance.GetRecentModelsList().FindAll(x => { return x.isGetAward == false && x.isSelfAchiever == true; });

        SetGameObjectState(getAllAwardBtn, list != null && list.Count > 0);

        totalSlider.SetValue(AchievementService.cur_TotalScores, AchievementService.max_TotalScores);
    }

    public void ClickAllAwardBtn()
    {
        // Unlike the visibility check, this filter only requires isGetAward to be false, so every
        // unclaimed recent achievement is requested.
        var list = Singleton<AchievementService>.instance.GetRecentModelsList().FindAll(x => { return x.isGetAward == false; });

        List<long> idss = new List<long>();

        for (int i = 0; i < list.Count; i++)
        {
            idss.Add(list[i].cfgId);
        }

        if (idss != null && idss.Count > 0)
        {
            GameFacade.QuestGetAchievementAward(idss, (rsp) =>
            {
                var r = (GameSprotoType.game_c2s_get_achieve_award.response)rsp;
                // A nonzero errno leaves all models untouched; on success each requested model is
                // flagged and notified, then both achievement sets are marked dirty before the
                // button is re-evaluated.
                if (r.errno != 0) return;

                for (int i = 0; i < list.Count; i++)
                {
                    list[i].isGetAward = true;
                    list[i].NotifyDatumChange();
                }

                SetService.gAchievementModelSet.SetDirty();
                SetService.gAchievementTypeModelSet.SetDirty();

                ShowOrHideBtn();
            });
        }
    }
}
