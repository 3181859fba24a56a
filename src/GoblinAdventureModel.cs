/*
 * Combines a configured goblin adventure with the server's live record for it. On config load, the
 * NPC command string is parsed and the adventure's type definition is found or created.
 * FillServerData copies the server fields and builds the display message from the
 * semicolon-separated desc_param tokens, and the message getters return that result. Player
 * choices are forwarded to the type definition's command lists. Activate and Inactivate run and
 * undo the NPC commands, tracked by mActived. GoblinAdventureTypeDef turns its cancel and ok
 * command strings into lists and runs one of them in parallel per modal result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[InstModel("conf_cli_goblin_adventure", typeof(string), true)]
public class GoblinAdventureModel : ModelBase
{
    [ModelField("type")]
    public int type;

    [ModelField("valid_time")]
    public int validTime;

    [ModelField("sub_type")]
    public int subType;
    /// <summary>
    /// Set in DoCfgLoaded from subType. Every reader here checks it for null before use.
    /// </summary>
    public GoblinAdventureTypeDef mAdventureType;

    [ModelField("desc_param")]
    public string descParamStr;

    public enum descType
    { goblin, descId, rtParam,reward }

    public struct DescParamType
    {
        descType type;
        string value;
    }

    [ModelField("npc_cmd")]
    public string npcCmd;
    List<CmdBaseModel> mNpcCmd;

    [ModelField("bubblemessage")]
    public int bubbleMessageId;

    [ModelField("tip_id")]
    public int tipsId;

    [ModelField("tip_consume")]
    public string tipsConsume;
    List<ItemInfoModel> mTipsConsume;
    /// <summary>
    /// Parsed lazily on first read and cached afterwards. If parsing leaves the list null, the next
    /// read parses again.
    /// </summary>
    public List<ItemInfoModel> TipsConsume
    {
        get
        {
            if (null == mTipsConsume)
                MathHelper.ParseItemStr(tipsConsume, out mTipsConsume);
            return mTipsConsume;
        }
    }

    public int status;

    public bool isAdvanceType { get { return type == 2; } }

    public List<string> args;

    public int acceptTime;
    /// <summary>
    /// Holds the formatted accept time. EventMessageWithTime prepends it to the message with no
    /// separator.
    /// </summary>
    string mAcceptTime = string.Empty;

    public string EventMessageWithTime { get { return mAcceptTime + mMessage; } }
    /// <summary>
    /// Built at the end of FillServerData with the brief time format, so it differs from
    /// EventMessageWithTime only in how the time is written.
    /// </summary>
    public string BriefMessage { get { return mBriefInfo;
        } }
    public string EventMessage { get { return mMessage; } }

    public int rndIndex;

    public List<ItemInfoModel> rewards;

    public bool CanViewTips;

    string mBriefInfo = string.Empty;

    string mMessage;
    bool mActived;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        mNpcCmd = ParamCfgsLoader.LoadList<CmdBaseModel>(npcCmd);
        mAdventureType = SetService.FindElseCreateGoblinAdventureTypeDef(subType , subType);
    }

    internal void FillServerData(GameSprotoType.adventure ad)
    {
        uid = ad.guid;
        status = (int)ad.status;
        // Absent fields are reset to null, not left alone, so reused models do not keep values
        // from an earlier record. CanViewTips, by contrast, is only changed when the server sends
        // it.
        if (ad.HasArgs)
            args = ad.args;
        else
            args = null;
        acceptTime = (int)ad.time;
        mAcceptTime = TimerService.TransferServTimeToFmt(acceptTime,SysDefService.GetTextStrById(ConstantService.goblinConst.adventureTimeFmt));
        rewards = null;
        if (ad.HasIs_tip)
        {
            CanViewTips = ad.is_tip;
        }
        if (ad.HasReward_list)
        {
         
            // The reward list is turned into an item string and then parsed into ItemInfoModel
            // entries.
            MathHelper.ParseItemStr(GoblinService.AwardList2String(ad.reward_list), out rewards);
        }

        // Parameters are collected in token order. Tokens that add nothing (empty tokens, a reward
        // token with no rewards, an out-of-range mood) shift later parameters down one position.
        List<string> descParams = new List<string>();

        if (!string.IsNullOrEmpty(descParamStr))
        {
            var parms = MathHelper.ParseStringList(descParamStr, ';');
            if (null != parms && parms.Count > 0)
            {

                // The index i addresses both parms and ad.desc_param. Server-side choices
                // therefore line up with token positions, and skipped empty tokens still use up an
                // index.
                for (int i = 0; i < parms.Count; i++)
                {
                    if (string.IsNullOrEmpty(parms[i]))
                        continue; 

                    switch (parms[i])
                    {
                    case "goblin":
                        descParams.Add(UtilityService.Fmt.ItemNameByQuality(GoblinService.mTravelingGoblin, false,
                            SysDefService.GetTextStrById(ConstantService.goblinConst.namePrefix),
                            SysDefService.GetTextStrById(ConstantService.goblinConst.nameEndfix)));
                        break;
                    case "reward":
                        if (null != rewards)
                        {
                            string cname = string.Empty;
                            // Each reward is written with its count inside square brackets, and
                            // the names are joined with no separator.
                            for (int j = 0; j < rewards.Count; ++j)
                                cname += UtilityService.Fmt.ItemNameByQualityWithCount(rewards[j], false, "[", "]");
                            descParams.Add(cname);
                        }
                        break;
                    case "mood":
                        {
                            int mood = GoblinService.GenerralInfo.travelMood;
                            var descIdMood = ConstantService.goblinConst.mMoodTypeId;
                            // travelMood indexes mMoodTypeId: mood 2 picks the third id. A
                            // negative or too-large mood adds no parameter.
                            if (mood >= 0 && mood < descIdMood.Count)
                            {
                                descParams.Add(SysDefService.GetTextStrById(descIdMood[mood]));
                            }
                        }
                        break;
                    case "adventuretype":
                        // With no type definition, text id 0 is looked up.
                        descParams.Add(SysDefService.GetTextStrById(null != mAdventureType ? mAdventureType.nameId : 0));
                        break;
                    default:
                        {
                            //String list:npc:召唤师;怪物
                            var rt = MathHelper.ParseStringList(parms[i], ':');
                            // A token of the form npc:id becomes that monster's name, with the
                            // name id defaulting to 0. Any other token is read as a
                            // colon-separated list of text ids, from which the server's 1-based
                            // desc_param value picks one. For "500:501:502" with value 2, index 1
                            // gives 501. A missing value, 0, or a value past the list end leaves
                            // the text id at 0.
                            if (null != rt && rt.Count > 0)
                            {
                                if (rt.Count > 1 && rt[0].Equals("npc"))
                                {
                                    // int.Parse throws FormatException if the npc id is not
                                    // numeric.
                                    int npcCfgId = int.Parse(rt[1]);
                                    int npcNameId = CfgService.gPlayerMonsterCfgModelCSVCfgLoader.GetnameIdById(npcCfgId, 0);

                                    descParams.Add(SysDefService.GetTextStrById(npcNameId));
                                }
                                else
                                {
                                    int textId = 0;
                                    //索引包括从1开始的召唤师
                                    if (ad.HasDesc_param && ad.desc_param.Count > i)
                                    {
                                        var index = (int)ad.desc_param[i] - 1;
                                        if (index >= 0 && index < rt.Count)
                                        {
                                            textId = int.Parse(rt[index]);
                                        }
                                    }
                                    descParams.Add(SysDefService.GetTextStrById(textId));
                                }

                            }
                        }
                        break;
                    }
                }


            }
        }

        // With no descText, the message is empty, and BriefMessage then holds only the time.
        mMessage = descText != null ? descText.GetFinalText(descParams) : string.Empty;
        mBriefInfo = TimerService.TransferServTimeToFmt(acceptTime, SysDefService.GetTextStrById(ConstantService.goblinConst.AdventureBriefTimeFmtId)) + mMessage;
    }

    /// <summary>
    /// Forwards the window result to the type definition's commands. Nothing happens if no type was
    /// found.
    /// </summary>
    internal void DoSelect(WindowModel.ModalResult result)
    {
        if (null != mAdventureType)
        {
            mAdventureType.ExecuteCmds(result);
        }
    }

    internal void ExcuteGiveupCmd()
    {
        // Shows message 430188 with PromptGiveupInternal as its callback; that callback sends the
        // give-up request for this adventure's uid.
        UIDefWinService.ShowMessage(430188, PromptGiveupInternal);
    }

    void PromptGiveupInternal()
    {
        GoblinService.rpcGiveupAdventure(uid);
    }
    void PromptGetTipInternal()
    {
        // Only a zero code counts as success. In that case tips are marked viewable, a hint is
        // popped up, and the tip message is shown right away.
        GoblinService.rpcGetAdventureTips(uid, (code, couldBuy) =>
        {
            if (code == 0)
            {
                CanViewTips = true;
                UIDefWinService.ShowPopHintByTextId(430197);
                UIDefWinService.ShowMessage(tipsId);
            }
        });
    }

    internal void ExcuteGetTipsCmd()
    {
        // Before tips are unlocked, a consume check window asks for TipsConsume and calls
        // PromptGetTipInternal on completion. Once unlocked, the tip is shown directly.
        if (!CanViewTips)
        {

            UIDefWinService.ShowConsumeCheckWin(TipsConsume, 
                    430194,430195,430196,PromptGetTipInternal);
        }
        else
        {
            UIDefWinService.ShowMessage(tipsId);
        }
    }

    /// <summary>
    /// Executes every NPC command on each call, so calling it twice runs them twice. Does nothing
    /// when no command string was parsed.
    /// </summary>
    public void Activate()
    {
        if (null == mNpcCmd) return;
        for (int i = 0, n = mNpcCmd.Count; i < n; ++i)
        {
            mNpcCmd[i].Execute();
        }

        mActived = true;

    }

    /// <summary>
    /// Undoes the commands only after Activate, and clears the flag so a second call does nothing.
    /// </summary>
    public void Inactivate()
    {
        if (null == mNpcCmd || !mActived)
            return;
        for (int i = 0, n = mNpcCmd.Count; i < n; ++i)
        {
            mNpcCmd[i].Unexecute();
        }

        mActived = false;
    }

    void OnDestroy()
    {
        Inactivate();
    }
}

/// <summary>
/// Configured button texts and command strings for one adventure type. Cancel maps to the left
/// button and ok to the right.
/// </summary>
[CSVModel("conf_cli_goblin_adventuretype")]
public class GoblinAdventureTypeDef : LiteModelBase{
	[ModelField("id")]
	public int id;

	[ModelField("name")]
	public int nameId;

	[ModelField("cancel_btn_id")]
	public int leftBtnTxtId;

	[ModelField("ok_btn_id")]
	public int rightBtnTxtId;

	[ModelField("cancel_btn_cmd")]
	public string cancelBtnCmd;

    /// <summary>
    /// The left list comes from cancelBtnCmd and the right list from okBtnCmd. Both are parsed in
    /// DoCfgLoaded.
    /// </summary>
    List<CmdBaseModel> mLeftCmds;
    List<CmdBaseModel> mRightCmds;

	[ModelField("ok_btn_cmd")]
	public string okBtnCmd;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        mLeftCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(cancelBtnCmd);
        mRightCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(okBtnCmd);
    }

    public void ExecuteCmds(WindowModel.ModalResult result)
    {
        // Results other than OK and Cancel run no commands.
        switch(result)
        {
            case WindowModel.ModalResult.mrOK:
                CmdService.ExecuteParallelCmds(mRightCmds);
                break;
            case WindowModel.ModalResult.mrCancel:
                CmdService.ExecuteParallelCmds(mLeftCmds);
                break;
        }
    }
}
