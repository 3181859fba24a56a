/*
 * Shows the battlefield activity title, countdown and both camp scores from the player's side,
 * bound in Awake to the shared battlefield camp global model.
 */
using System.Collections.Generic;
using UnityEngine;

public class MainWin_Fighting : UIViewModelBase
{
    public LabelModel activityNameLab;
    public LabelModel downcountLab;
    public LabelModel selfCampScoreLab;
    public LabelModel enemyCampScoreLab;
    private long mCountDown;

    protected override void Awake()
    {
        base.Awake();
        datum = BattleFieldService.bfCampGlobalModel;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        BattleFieldCampGlobalModel model = datumAs<BattleFieldCampGlobalModel>();

        if (null != model)
        {
            activityNameLab.SetText(model.titleId);
            // mCountDown is assigned only here, so Update keeps formatting this cached value until
            // the view updates again.
            mCountDown = model.countDown;
            // Camp 9 reads its own score from team1; any other camp value reads its own score from
            // team2 and the enemy's from team1.
            bool camp9 = ZoneObjectService.selfCamp == 9;
            selfCampScoreLab.SetTextByParam(new List<object>() { camp9 ? model.team1Score : model.team2Score });
            enemyCampScoreLab.SetTextByParam(new List<object>() { camp9 ? model.team2Score : model.team1Score });
        }
    }

    void Update()
    {
        downcountLab.SetTextByStr(TimerService.FormatValidTimeMs(mCountDown, 2, true));
    }

    void OnClickFightingBtn(ButtonModel btn)
    {
        // The 20v20 info request is sent before the fighting window is opened.
        GameFacade.Quest20V20Info();
        UIDefWinService.OpenBattleFightingWin();
    }

    void OnClickSendMessageBtn(ButtonModel btn)
    {
        UIDefWinService.OpenBattleSendMessageWin();
    }
}
