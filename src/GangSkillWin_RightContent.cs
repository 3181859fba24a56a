/*
 * Right-hand panel of the guild skill window for one PlayerGangSkillLevelModel. It shows the
 * level, the name, the current and next attribute text, the required player level and the first
 * two costs. The exp bar compares the player's skill exp, taken from GangService, with the level's
 * required exp. The panel re-renders whenever the package item set changes, so the owned counts
 * stay current. It offers a single hone request (mode 0) and a one-key hone request (mode 1) that
 * scales every cost by the number of hones needed to fill the bar. Both requests check the player
 * level and stock first, and both accept substitute materials.
 */
using System.Collections.Generic;
using GameSprotoType;
using UnityEngine;

/// <summary>
/// 公会技能 右侧界面
/// </summary>
public class GangSkillWin_RightContent : UIViewModelBase
{
    public LabelModel lvLab;
    public LabelModel nameLab;
    public ProgressView progress;
    public LabelModel curAttrLab;
    public LabelModel nextAttrLab;
    public LabelModel lvToMaxLab;
    public LabelModel practiceLab;
    public LabelModel progressLab;
    public UIWidget canHideContent;
    public CoinPanel have_1;
    public CoinPanel consume_1;
    public CoinPanel have_2;
    public CoinPanel consume_2;
    public UIEffectModel xilianEffect1;
    public UIEffectModel xilianEffect2;
    public ButtonModel onKeyBtn;

    /// <summary>
    /// Cached by DoUpdateView; the one-key handler reads the current exp from it, so it reflects
    /// the last render.
    /// </summary>
    private PlayerGangSkillModel skillModel;
    /// <summary>
    /// Previous datum, kept only to detect a level change within the same skill group.
    /// </summary>
    private PlayerGangSkillLevelModel lastModel;
    /// <summary>
    /// Scaled cost list built by the one-key handler; OpenReplaceWinOneKey reads it to build its
    /// confirmation text.
    /// </summary>
    private List<global::ItemInfoModel> consumeList;
    /// <summary>
    /// True from the moment a one-key request is sent until its response arrives; it blocks a
    /// second one-key request in between.
    /// </summary>
    private bool oneKeying;

    protected override void Awake()
    {
        base.Awake();
        // Refresh is subscribed here and removed in OnDestroy, so stock changes redraw the owned
        // counts.
        PackageService.mPackageItemModelSet.onDataChangeEvts += Refresh;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        PackageService.mPackageItemModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var curModel = datumAs<PlayerGangSkillLevelModel>();
        if (onKeyBtn != null)
        {
            // The button receives the datum even when it is null, because this happens before the
            // null return.
            onKeyBtn.SetAPIViewDatum(curModel);
        }

        if (curModel == null)
            return;

        // Effects play only when the same group changes level, for example group 3 going from
        // level 2 to level 3; selecting a different group just records it.
        if (lastModel != null && lastModel.skillGroup == curModel.skillGroup && lastModel.level != curModel.level)
        {
            SetUIEffectState(xilianEffect1, true);
            SetUIEffectState(xilianEffect2, true);
        }
        lastModel = curModel;

        SetLabelData(lvLab, new List<object> { curModel.level });
        SetLabelData(nameLab, curModel.nameText);
        if (curModel.level == 0)
        {
            // Level 0 shows text id 290812 in place of a description.
            SetLabelData(curAttrLab, 290812);
        }
        else
        {
            SetLabelData(curAttrLab, curModel.descTxt);
        }
        // Passes null when there is no next level, which leaves the label with no description.
        SetLabelData(nextAttrLab, curModel.nextSkill != null ? curModel.nextSkill.descTxt : null);
        SetLabelData(practiceLab, new List<object> { curModel.needPlayerLv });

        // At max level the cost and progress block is hidden and the max-level label is shown
        // instead.
        SetGameObjectState(canHideContent, !curModel.isMaxLv);
        SetGameObjectState(lvToMaxLab, curModel.isMaxLv);

        // Only the first two cost entries have slots; any further entries are not displayed.
        if (curModel.consumeList != null)
        {
            if (curModel.consumeList.Count > 0)
            {
                UIPropService.SetCoinConsumeAndHave(consume_1, have_1, curModel.consumeList[0]);
            }
            if (curModel.consumeList.Count > 1)
            {
                UIPropService.SetCoinConsumeAndHave(consume_2, have_2, curModel.consumeList[1]);
            }
        }

        // A missing skill record is drawn as 0 exp against the level's required exp.
        skillModel = GangService.instance.GetGangSkillById(curModel.cfgId);
        if (skillModel != null)
        {
            progress.SetValue(skillModel.skillExp, curModel.exp);
            progress.DisplayValue();
        }
        else
        {
            progress.SetValue(0, curModel.exp);
            progress.DisplayValue();
        }
        SetGameObjectState(progressLab, !curModel.isMaxLv);
    }

    private void OnOneKeyBtn(ButtonModel btn)
    {
        if (oneKeying)
            return;

        var curModel = datumAs<PlayerGangSkillLevelModel>();
        if (curModel != null)
        {
            if (curModel.needPlayerLv > ZoneObjectService.selfLevel)
            {
                UIDefWinService.ShowPopHintByTextId(290813, new List<object> { curModel.needPlayerLv });
                return;
            }
            // needTimes is the remaining exp divided by the exp gained per hone, using integer
            // division. For example, with a required exp of 100, a current exp of 40 and 20 exp
            // per hone, it is (100-40)/20 = 3. A remainder of 50 would give 2.
            var curSkillExp = skillModel != null ? skillModel.skillExp : 0;
            var needTimes = (curModel.exp - curSkillExp) / Formula.FMA_LEAGUE_SKILL_ADD_EXP;
            consumeList = new List<global::ItemInfoModel>();
            for (var i = 0; i < curModel.consumeList.Count; i++)
            {
                // Each cost count becomes the per-hone count times needTimes, so a cost of 5 with
                // 3 hones becomes 15.
                var item = new global::ItemInfoModel(curModel.consumeList[i]);
                consumeList.Add(item);
                consumeList[i].itemCount = item.itemCount*needTimes;
            }

            // A needItemCount result first tries to convert the shortfall into substitute items.
            // On success the converted list becomes the cost shown in the confirmation; any other
            // failure shows its tip and stops.
            OperationResult consumeResult = PackageService.CheckOperationMeetCost(consumeList);
            if (consumeResult.result == OperationResultEnum.needItemCount)
            {
                List<global::ItemInfoModel> newList = PackageService.ReturnConvertItems(consumeList, out consumeResult);
                if (consumeResult.success)//可替换材料替换成功
                {
                    consumeList = newList;
                }
                else//替换材料失败时提示原因
                {
                    UILogicService.ShowOperationResultTips(consumeResult);
                    return;
                }
            }
            else if (!consumeResult.success)//消耗材料不足
            {
                UILogicService.ShowOperationResultTips(consumeResult);
                return;
            }
            // Confirmation text 290815 is filled with the counts and names of the cost list; if
            // that text is missing the message is empty.
            string msg = string.Empty;
            TextModel tm = SysDefService.GetTMById(290815);
            if (tm != null)
            {
                msg = tm.GetFinalText(UIPropService.GetItemInfoNumAndNameStr(consumeList));
            }
            // The request is sent only after the player confirms.
            UIDefWinService.ShowMessage(msg, () =>
            {
                oneKeying = true;
                GameFacade.QuestHoneLeagueSkill(curModel.cfgId, 1, (rsp) =>
                {
                // Cleared before errno is checked, so a failed request also re-enables the button.
                oneKeying = false;
                var correctRsp = (game_c2s_hone_league_skill.response)rsp;
                    if (correctRsp.errno == 0)
                    {
	                UIDefWinService.ShowPopHintByTextId(290814);
                    }
                    return;
                });
            });
        }
    }

    /// <summary>
    /// Single hone with the unscaled cost. When items are short, CheckCanReplace receives
    /// OpenReplaceWinOnce as the callback that sends the request.
    /// </summary>
    private void OnOnceBtn(ButtonModel btn)
    {
        var curModel = datumAs<PlayerGangSkillLevelModel>();
        if (curModel != null)
        {
            if (curModel.needPlayerLv > ZoneObjectService.selfLevel)
            {
                UIDefWinService.ShowPopHintByTextId(290813, new List<object> { curModel.needPlayerLv });
                return;
            }
            OperationResult consumeResult = PackageService.CheckOperationMeetCost(curModel.consumeList);
            if (consumeResult.result == OperationResultEnum.needItemCount)
            {
                PackageService.CheckCanReplace(curModel.consumeList, consumeResult, OpenReplaceWinOnce);
                return;
            }
            else if (!consumeResult.success)
            {
                UILogicService.ShowOperationResultTips(consumeResult);
                return;
            }
            // Mode 0 is sent without a confirmation dialog.
            GameFacade.QuestHoneLeagueSkill(curModel.cfgId, 0, (rsp) =>
            {
                var correctRsp = (game_c2s_hone_league_skill.response)rsp;
                if (correctRsp.errno == 0)
                {
                    UIDefWinService.ShowPopHintByTextId(290814);
                }
                return;
            });
        }
    }

    /// <summary>
    /// Shows the same confirmation as the one-key path and sends mode 1 for the current datum using
    /// the last built consumeList; it does not set or check oneKeying.
    /// </summary>
    private void OpenReplaceWinOneKey()
    {
        var model = datumAs<PlayerGangSkillLevelModel>();
        string msg = string.Empty;
        TextModel tm = SysDefService.GetTMById(290815);
        if (tm != null)
        {
            msg = tm.GetFinalText(UIPropService.GetItemInfoNumAndNameStr(consumeList));
        }
        UIDefWinService.ShowMessage(msg, () =>
        {
            GameFacade.QuestHoneLeagueSkill(model.cfgId, 1, (rsp) =>
            {
                var correctRsp = (game_c2s_hone_league_skill.response)rsp;
                if (correctRsp.errno == 0)
                {
                    UIDefWinService.ShowPopHintByTextId(290814);
                }
                return;
            });
        });
    }

    /// <summary>
    /// Sends a mode 0 request for the current datum without repeating the level or stock checks.
    /// </summary>
    private void OpenReplaceWinOnce()
    {
        var model = datumAs<PlayerGangSkillLevelModel>();
        GameFacade.QuestHoneLeagueSkill(model.cfgId, 0, (rsp) =>
        {
            var correctRsp = (game_c2s_hone_league_skill.response)rsp;
            if (correctRsp.errno == 0)
            {
                UIDefWinService.ShowPopHintByTextId(290814);
            }
            return;
        });
    }
}
