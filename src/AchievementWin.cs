/*
 * Claims one achievement's award from the server and, on success, marks the model as awarded and
 * refreshes the achievement views; it also hides the left content panel whenever the window is
 * enabled.
 */
using System.Collections.Generic;

public class AchievementWin : FragmentModel
{
    public PackageWin_LeftContent leftContent;

    protected override void DoEnable()
    {
        SetGameObjectState(leftContent, false);
        base.DoEnable();
    }

    public void ClickAwardBtn(AchievementModel model)
    {
        GameFacade.QuestGetAchievementAward(new List<long> { model.cfgId }, (rsp) =>
        {
            var r = (GameSprotoType.game_c2s_get_achieve_award.response)rsp;
            if (r.errno != 0) return;
            model.isGetAward = true;
            model.NotifyDatumChange();
            AchievementService.gAchievementSet.NotifyDataChange();
            SetService.gAchievementTypeModelSet.SetDirty();
        });
    }
}
