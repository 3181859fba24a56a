/*
 * Detail fragment for one WorldBossModel. It shows the name, description and map name, plus a go
 * button whose state depends on player level and activity time. Three lists show the time slots,
 * boss awards and league awards. Clicks run the model's command lists through CmdService, and each
 * new run replaces the executor from the previous click. The rule button opens a description popup
 * anchored to that button.
 */
using UnityEngine;
using System.Collections.Generic;

public class WorldBossContentView : FragmentModel
{
    public LabelModel nameLabel;

    public LabelModel desLabel;

    /// <summary>
    /// BOSS位置
    /// </summary>
    public LabelModel posLabel;

    /// <summary>
    /// 去BOSS按钮
    /// </summary>
    public ButtonModel gotoBtn;

    /// <summary>
    /// 等待活动时间到达才可以去往的按钮
    /// </summary>
    public ButtonModel gotoWaitBtn;

    /// <summary>
    /// BOSS活动时间列表
    /// </summary>
    public BossTimeAdapter btAdapter;

    /// <summary>
    /// BOSS奖励列表
    /// </summary>
    public AwardsAdapter wbAwardsAdapter;

    /// <summary>
    /// 联盟奖励列表
    /// </summary>
    public AwardsAdapter leagueAwardsAdapter;

    /// <summary>
    /// Position and text id passed to the rule popup.
    /// </summary>
    public RuleDescPopWin.ShowPos rulerPos = RuleDescPopWin.ShowPos.Left_Bottom_To_Top;
    public int leagueAwardRuler = 10000;

    private WorldBossModel mWorldBossModel;

    private BaseCmdExecutor executor;//点击确认进入活动，防连续点击导致该逻辑执行多次
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mWorldBossModel = datumAs<WorldBossModel>();
        if (mWorldBossModel == null)
            return;

        nameLabel.SetText(mWorldBossModel.nameId);

        desLabel.SetText(mWorldBossModel.descId);
          
        // The map model is looked up with bossMapId for both arguments; its name fills posLabel.
        MapModelBase mapModel = SetService.FindElseCreateMapModelBase(mWorldBossModel.bossMapId, mWorldBossModel.bossMapId);
        if (mapModel != null)
        {
            posLabel.SetText(mapModel.nameId);
        }
           // Players at or above the required level get an enabled button. Players below it get a
           // disabled one whose label shows the required level.
           if (ZoneObjectService.SelfObject.level >= mWorldBossModel.level)
        {
            gotoBtn.SetBtnLabTxt(ConstantService.worldBossConst.gotoBtnNorTxtId);
            gotoBtn.SetBtnState(true);
            // A non-null isInActivityTime shows the direct button; otherwise the wait button is
            // shown in its place.
            if(mWorldBossModel.isInActivityTime != null)
            {
                SetGameObjectState(gotoBtn, true);
                SetGameObjectState(gotoWaitBtn, false);
            }
            else
            {
                SetGameObjectState(gotoBtn, false);
                SetGameObjectState(gotoWaitBtn, true);
            }

        }
        else
        {
            SetGameObjectState(gotoBtn, true);
            SetGameObjectState(gotoWaitBtn, false);

            gotoBtn.SetBtnState(false);
            gotoBtn.SetBtnLabTxt(ConstantService.worldBossConst.gotoBtnGrayTxtId, new List<object> { mWorldBossModel.level });
        }

        // All three lists are refilled on every update.
        btAdapter.SetLiteData(mWorldBossModel.timeInfoList.ConvertAll(x => x as LiteModelBase));
        wbAwardsAdapter.SetLiteData(mWorldBossModel.awardsList.ConvertAll(x => x as LiteModelBase));
        leagueAwardsAdapter.SetLiteData(mWorldBossModel.leagueDisAwardList.ConvertAll(x => x as LiteModelBase));
    }

    void OnClickGotoBtn(ButtonModel btn)
    {
        if (mWorldBossModel != null)
        {
            // Only the newest command run is kept; the one started by the previous click is
            // removed first.
            CmdService.RemoveParallelCmdExecutor(executor);
            executor = CmdService.ExecuteParallelCmds(mWorldBossModel.cmdList);
        }
    }

    void OnClickGotoWaitBtn(ButtonModel btn)
    {
        if (mWorldBossModel != null)
        {
            // Same pattern with waitCmdList, sharing the single executor field with the go button.
            CmdService.RemoveParallelCmdExecutor(executor);
            executor = CmdService.ExecuteParallelCmds(mWorldBossModel.waitCmdList);
        }
    }

    void OnClickRuleBtn(ButtonModel btn)
    {
        // The popup is anchored to the clicked button's game object.
        UIDefWinService.ShowRuleDescPop(leagueAwardRuler, btn.gameObject, rulerPos);
    }
}
