/*
 * Shows the 3v3 battlefield panel bound to the service's 3v3 model: background, description,
 * score, current tier icon and name, and progress toward the next tier with its break awards. It
 * also shows first-win awards, total matches and win percentage, and rank awards from the explain
 * config. Each frame it updates the matching timer and animates a fill sprite and a rotating match
 * button. The buttons sign up as a team or alone, cancel matching, or open the rank and rule
 * windows.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BattleFieldWin_Content_3V3 : WindowModel
{
    public UISprite sceneBg;
    public LabelModel descLab;
    public LabelModel scoreLab;
    public LabelModel cur3v3LayerLab;
    public UISprite Cur3v3LayerIcon;
    public LabelModel nextLevelLab;
    public LabelModel curLevelLab;
    public LabelModel MaxLevelLab;

    public ButtonModel teamMatchBtn;
    public ButtonModel selfMatchBtn;
    public ButtonModel cancelMatchBtn;
    public AwardAdapterBoard awardPropTable;
    public AwardAdapterBoard firstWinAwardTable;
    /// <summary>
    /// Multiplies the match button rotation, which is -60 degrees per second at 1; the default 3
    /// gives 180 degrees per second, clockwise around z.
    /// </summary>
    public float speed = 3.0f;
    /// <summary>
    /// Fill gained per second by piPeil; it loops between 0.8 and 1, so the default 1 gives a 0.2
    /// second cycle.
    /// </summary>
    public float speed2 = 1.0f;
    public AdapterBase LeverAdapter;
    public BattleExplainBaseInfoModel explainInfo;
    public LabelModel firstAwardLab;
    public UISprite alreadyGetIcon;
    public UISlider slider;
    public LabelModel totalCount;
    public LabelModel slider_lab;
    public LabelModel victoryPercent;
    PlayerBattlefieldModel battleItem;
    public GameObject matching;
    public LabelModel matchTimer;
    public ButtonModel matchBtn;
    public UISprite piPeil;
    protected override void Start()
    {
        base.Start();
        datum = BattleFieldService.battlefield3v3;
        // Starts full, so the first frame wraps it to 0.8.
        piPeil.fillAmount = 1;
    }
    void Update()
    {
        PlayerBattlefieldModel curData = this.datumAs<PlayerBattlefieldModel>();
        if (curData != null && curData.isMatching)
        {
            // Shows the Minutes and Seconds components of the time since matching started.
            TimeSpan delta = TimerService.Now - curData.matchStartTime;
            matchTimer.SetTextByParam(new List<object>()
            {
                delta.Minutes,
                delta.Seconds,
            });
        }
        piPeil.fillAmount = piPeil.fillAmount + Time.deltaTime * speed2;
        if (piPeil.fillAmount >= 1)
        {
            // Wraps back to 0.8 rather than 0, so the fill only pulses near full.
            piPeil.fillAmount = 0.8f;
        }
        matchBtn.transform.localRotation *= Quaternion.Euler(0f, 0f, -60f * Time.deltaTime * speed);
    }
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        battleItem = this.datumAs<PlayerBattlefieldModel>();
        UpdateBattleContent();
        if(battleItem != null)
        {
            SetGameObjectState(this.firstAwardLab,!battleItem.isGetFirstAward);
            SetGameObjectState(this.alreadyGetIcon,battleItem.isGetFirstAward);
        }
        if (battleItem != null)
        {
            SetLabelData(totalCount, new List<object>() {
                battleItem.totalTimes
            });
            SetLabelData(victoryPercent, new List<object>()
            {
                battleItem.totalTimes!=0?(int)((float)battleItem.victoryTimes*100/(float)battleItem.totalTimes+0.5f):0
            });
        }
        BattleExplainModel explainModel = BattleFieldService.GetBattleExplain(explainInfo);
        if (explainModel != null)
        {
            // The rank awards come from the current rank of the explain model that matches
            // explainInfo.
            LeverAdapter.SetLiteData_New<ItemInfoModel>(explainModel.currRank.awardList);
        }

    }

    void UpdateBattleContent()
    {
        if (battleItem != null)
        {
            // 背景
            SetSprite(sceneBg, battleItem.thumbnail);
            // 描述
            descLab.SetText(battleItem.descTxt);
            // 积分
            scoreLab.SetTextByStr("" + battleItem.score);
            // The current tier comes from the current score, and the tier used for the next-tier
            // check from the best score.
            Pvp3v3LevelModel obj = Singleton<BattleFieldService>.instance.GetCurLevelModel(battleItem.score);
            Pvp3v3LevelModel maxObj = Singleton<BattleFieldService>.instance.GetCurLevelModel(battleItem.maxScore);
            if(obj==null)
            {
                // With no tier for the score, the method returns before setting tier labels,
                // awards or button states.
                return;
            }
            // A next tier exists when the config has an entry with the best-score tier's id plus
            // one.
            bool hasNextLevel = maxObj != null && CfgService.gPvp3v3LevelModelCSVCfgLoader.GetcfgIdById(maxObj.cfgId+1,0) != 0;
            UIService.SetIcon(Cur3v3LayerIcon, obj.small_icon);
            SetLabelData(cur3v3LayerLab, new List<object>() { TextService.GetTextModelFinalText(obj.descId) });
            SetGameObjectState(MaxLevelLab, !hasNextLevel);
            SetGameObjectState(nextLevelLab, hasNextLevel);

            if (hasNextLevel)
            {
                Pvp3v3LevelModel nextObj = SetService.gPvp3v3LevelModelSet.FindElseCreateModel(maxObj.cfgId+1, maxObj.cfgId+1);
                if (nextObj != null)
                {
                    // The points shown are the best-score tier's max_score minus the current
                    // score, e.g. 1000 - 850 = 150, plus the next tier's name.
                    SetLabelData(nextLevelLab, new List<object>() {
                    maxObj.max_score-battleItem.score,
                    TextService.GetTextModelFinalText(nextObj.descId)
                });
                    SetLabelData(curLevelLab, new List<object>() {
                    TextService.GetTextModelFinalText(nextObj.descId)
                });
                    // The slider ratio is the current score over that max_score, e.g. 850 / 1000 =
                    // 0.85.
                    SetSliderValue(slider, battleItem.score / (float)maxObj.max_score);
                    SetLabelData(slider_lab, new List<object>() {
                    battleItem.score,
                    maxObj.max_score
                });
                    if (this.awardPropTable != null)
                    {
                        if (nextObj.breakList != null)
                        {
                            this.awardPropTable.SetLiteData(nextObj.breakList.ConvertAll<LiteModelBase>(x => x));
                        }
                        else
                        {
                            awardPropTable.SetLiteData(null);
                        }
                    }
                }
            }
            else
            {
                // With no next tier, the current tier's break awards are shown instead.
                this.awardPropTable.SetLiteData(obj.breakList.ConvertAll<LiteModelBase>(x => x));
            }
            if (obj.firstList != null)
            {
                this.firstWinAwardTable.SetLiteData(obj.firstList.ConvertAll<LiteModelBase>(x => x));
            }
            else
            {
                this.firstWinAwardTable.SetLiteData(null);
            }
            // Sign-up buttons show only while the battlefield is open and not matching; the cancel
            // button and matching indicator show only while matching.
            teamMatchBtn.gameObject.SetActive(battleItem.isOpening && !battleItem.isMatching);
            selfMatchBtn.gameObject.SetActive(battleItem.isOpening && !battleItem.isMatching);
            cancelMatchBtn.gameObject.SetActive(battleItem.isMatching);
            matching.gameObject.SetActive(battleItem.isMatching);
        }
    }

    void OnClickRankBtn(ButtonModel btn)
    {
        // Opens the PVP rank window with 1 and the button's window parameter.
        UIDefWinService.OpenPVPRankWin(1,btn.windowParam);
    }

    void OnClickTeamBtn(ButtonModel btn)
    {
        // Team sign-up needs a group; otherwise hint 270701.
        if(!GroupService.instance.isInGroup())
        {
            UIDefWinService.ShowPopHintByTextId(270701);
            return;
        }
        if(GameService.currMap!=null)
        {
            // On maps whose playingMethodId is 4 or 5, a group leader is stopped here with hint
            // 270702.
            if(GameService.currMap.playingMethodId == 4||GameService.currMap.playingMethodId == 5)
            {
                if(GroupService.instance.myGroup.bLeader)
                {
                    UIDefWinService.ShowPopHintByTextId(270702);
                    return;
                }
            }
        }
        if (battleItem != null)
        {
            // Sign-up with argument 1 from the team button; the self button uses 0.
            battleItem.QuestSignIn(1);
        }
    }

    void OnClickSelfBtn(ButtonModel btn)
    {
        if(GameService.currMap!=null)
        {
            // On maps whose playingMethodId is 4 or 5, solo sign-up needs a group (hint 270700)
            // and leadership (hint 270703).
            if(GameService.currMap.playingMethodId == 4||GameService.currMap.playingMethodId == 5)
            {
                if(GroupService.instance.myGroup==null)
                {
                    UIDefWinService.ShowPopHintByTextId(270700);
                    return;
                }else
                {
                    if(!GroupService.instance.myGroup.bLeader)
                    {
                        UIDefWinService.ShowPopHintByTextId(270703);
                        return;
                    }
                }
            }
        }
        if (battleItem != null)
        {
            // Without a group, sign-up goes straight through. In a group, confirmation message
            // 270106 is shown first, filled with the battlefield name or an empty string.
            if (GroupService.instance.myGroup == null)
            {
                battleItem.QuestSignIn(0);
            }else
            {
                string mes = string.Empty;
                TextModel textModel = SysDefService.GetTMById(270106);
                if (textModel != null)
                {
                    mes = textModel.GetFinalText(new List<object>() {
                        (battleItem.nameTxt!=null?battleItem.nameTxt.finalText:string.Empty)});
                }
                UIDefWinService.ShowMessage(mes, () =>
                {
                    battleItem.QuestSignIn(0);
                });
            }
        }
    }

    void OnClickCancelBtn(ButtonModel btn)
    {
        if (battleItem != null)
        {
            battleItem.QuestSignOut();
        }
    }

    void OnClickRuleBtn(ButtonModel btn)
    {
        if(battleItem!=null)
        {
            BattleExplainModel explainModel = BattleFieldService.GetBattleExplain(explainInfo);
            // Opens the explain window with the explain model as its sender datum.
            UIService.OpenWindow(new Intent(null, Singleton<UIDefCfg>.instance.pvpExplainWinId) { senderLiteDatum = explainModel });
        }
    }
}
