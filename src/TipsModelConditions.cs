/*
 * Defines condition checks, each registered under a ModelUniq id, whose DoExecute reports whether
 * a tip or action condition holds right now. Many query global services at call time, such as
 * group, gang, level, career, open windows or the chat tab. Others read their parent, such as an
 * equipment model, an entry model or a TipsModel. Checks with a configurable threshold take it
 * from a ModelFieldUniq(0) field, and those that honour showHint pop an error text when they fail.
 * Some cache state in DoInit or DoCfgLoaded, so those hooks must run before DoExecute.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CheckConditonBase : ConditionModelBase
{
    /// <summary>
    /// When true, the checks that support it show an error hint on failure as well as returning
    /// false.
    /// </summary>
    public bool showHint;
}


[ModelUniq(1300)]
public class TipsConditionBase : CheckConditonBase
{
    /// <summary>
    /// Backing field for IsMeet, which subclasses can write through the protected setter.
    /// </summary>
    bool isMeet;

    public bool IsMeet
    {
        get { return isMeet; }
        protected set { isMeet = value; }
    }

    protected override bool DoExecute()
    {
        base.DoExecute();
        // Holds when there is no TipsModel parent or when that tip has been clicked. An unclicked
        // tip fails.
        TipsModel tipsModel = liteParent as TipsModel;
        // ReSharper disable once ConvertIfStatementToReturnStatement
        if (tipsModel != null && tipsModel.IsClick)
            return true;
        if (tipsModel == null)
            return true;
        return false;
    }
}

[ModelUniq(1301)]
public class TimeOutTipsCond : CheckConditonBase
{
    [ModelFieldUniq(0)]
    public int timeLimit;

    float StartTime;

    protected override void DoInit()
    {
        base.DoInit();
        // Unscaled time ignores the time scale, so pauses or slow motion don't delay the timeout.
        StartTime = Time.unscaledTime;
    }

    protected override bool DoExecute()
    {
        // Example: started at 12.0 with timeLimit 5, it turns true at 17.0 and stays true
        // afterwards.
        return Time.unscaledTime - StartTime >= timeLimit;
    }

}

[ModelUniq(1302)]
public class JoinTeamTipsCond : CheckConditonBase
{
    protected override bool DoExecute()
    {
        return Singleton<GroupService>.instance.isInGroup();
    }
}

[ModelUniq(1303)]
public class OpenTeamWinTipsCond : CheckConditonBase
{
    protected override bool DoExecute()
    {
        return UIService.WinIsOpened(9110000);
    }
}

[ModelUniq(1304)]
public class TransferLeaderTipsCond : CheckConditonBase
{
    protected override bool DoExecute()
    {
        // Holds only for a group member who is not the leader, and fails with no group.
        if (Singleton<GroupService>.instance.myGroup != null && !Singleton<GroupService>.instance.myGroup.bLeader)
            return true;
        return false;
    }
}

[ModelUniq(1305)]
public class TeamFullTipsCond : CheckConditonBase
{
    protected override bool DoExecute()
    {
        // Holds once the group reaches the formula's maximum member count. myGroup is tested
        // through its implicit bool conversion.
        if (Singleton<GroupService>.instance.myGroup)
        {
            if (Singleton<GroupService>.instance.myGroup.GroupMemberCount >= Formula.FMA_GROUP_MAX_MEMBER_COUNT)
                return true;
        }
        return false;
    }
}

[ModelUniq(1309)]
public class ExitTeamTipsCond : CheckConditonBase
{
    protected override bool DoExecute()
    {
        return !Singleton<GroupService>.instance.isInGroup();
    }
}

[ModelUniq(1306)]
public class ActivityOverTipsCond : CheckConditonBase
{
    TipsModel tipsModel;
    PlayerActivityModel activity;

    protected override void DoInit()
    {
        base.DoInit();
        tipsModel = liteParent as TipsModel;
    }

    protected override void DoFinal()
    {
        tipsModel = null;
        activity = null;
        base.DoFinal();
    }

    protected override bool DoExecute()
    {
        // Holds immediately when the tip, its parent or the activity is missing, or when the
        // activity is not open.
        if (tipsModel == null || tipsModel.parent == null)
            return true;
        activity = tipsModel.parentAs<PlayerActivityModel>();
        
        if (activity == null)
            return true;

        if (!activity.mState.Equals((int)GameS2CSprotoType.enum_activity_status.activity_status_open))
            return true;
        // With no current map, the activity does not yet count as over.
        if (GameService.currMap == null)
            return false;
        switch (activity.type)
        {
            case (int)GameS2CSprotoType.enum_type.activity_type_three_battlefield:
                PlayerBattlefieldModel battleMode = BattleFieldService.battlefield3v3;

                 // The 3v3 battlefield counts as over when its model is missing or not opening,
                 // when window 9190000 is open, or when the map runs the question or fight-death
                 // method.
                 return battleMode == null || UIService.WinIsOpened(9190000) || GameService.currMap.playingMethodId.Equals((int)GameMain.Globefine.MethodID.QUESTION_METHOD) || GameService.currMap.playingMethodId.Equals((int)GameMain.Globefine.MethodID.FIGHTDEATH_METHOD) || battleMode.isOpening == false;

            case (int)GameS2CSprotoType.enum_type.activity_type_twenty_battlefield:

                PlayerBattlefieldModel battleMode4 = BattleFieldService.battlefield20v20;

                return battleMode4 == null || UIService.WinIsOpened(9190000) || GameService.currMap.playingMethodId.Equals((int)GameMain.Globefine.MethodID.QUESTION_METHOD) || GameService.currMap.playingMethodId.Equals((int)GameMain.Globefine.MethodID.FIGHTDEATH_METHOD) || battleMode4.isOpening == false;


            case (int)GameS2CSprotoType.enum_type.activity_type_camp:
                // For this check the camp activity ends on PK, question or fight-death maps.
                return GameService.currMap.playingMethodId.Equals((int)GameMain.Globefine.MethodID.PKMETHOD) || GameService.currMap.playingMethodId.Equals((int)GameMain.Globefine.MethodID.QUESTION_METHOD) || GameService.currMap.playingMethodId.Equals((int)GameMain.Globefine.MethodID.FIGHTDEATH_METHOD);

            case (int)GameS2CSprotoType.enum_type.activity_type_standpt:
                return UIService.WinIsOpened(9220001) || GameService.currMap.playingMethodId.Equals((int)GameMain.Globefine.MethodID.QUESTION_METHOD) || GameService.currMap.playingMethodId.Equals((int)GameMain.Globefine.MethodID.FIGHTDEATH_METHOD);

            case (int)GameS2CSprotoType.enum_type.activity_type_question:

                return UIService.WinIsOpened(9310000) || GameService.currMap.playingMethodId.Equals((int)GameMain.Globefine.MethodID.QUESTION_METHOD)|| GameService.currMap.playingMethodId.Equals((int)GameMain.Globefine.MethodID.FIGHTDEATH_METHOD);
            // Unlisted activity types never count as over while the activity is open.
            default:
                return false;
        }
    }
}

[ModelUniq(1307)]
public class AuctionBeExceedTipsCond : CheckConditonBase
{
    protected override void DoInit()
    {
        base.DoInit();
    }

    protected override bool DoExecute()
    {
        return false;
    }
}

[ModelUniq(1308)]
public class OpenGangAuctionWinTipsCond : CheckConditonBase
{
    protected override bool DoExecute()
    {
        if (UIService.WinIsOpened(9230000))
        {
            MarketWin_Auction_GangAuction gang = UIService.FindWindow(9230000).GetComponentInChildren<MarketWin_Auction_GangAuction>();
            if (gang != null && gang.isActiveAndEnabled)
            {
                return true;
            }
        }
        return false;
    }
}

[ModelUniq(1310)]
public class CheckCareerCond : CheckConditonBase
{
    [ModelFieldUniq(0)]
    public int careerMask;

    List<int> mCareers;
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        mCareers = new List<int>();
        // The career list is decoded from careerMask once, when config loads. Before that mCareers
        // is null, so the check passes.
        MathHelper.ParseCareer(careerMask, out mCareers);
    }

    protected override bool DoExecute()
    {
        if (mCareers != null && !mCareers.Contains(ZoneObjectService.selfCareer))
        {
            if (showHint)
            {
                UIDefWinService.ShowPopHintByTextId(ErrorCode.ERR_ITEM_CAREER);
            }
            return false;
        }
        return true;
    }
}

[ModelUniq(1311)]
public class CheckLevelCond: CheckConditonBase
{
    [ModelFieldUniq(0)]
    public int level;
    protected override bool DoExecute()
    {
        // Example: with level 40 required, a player at 39 fails, and sees ERR_ITEM_LEVEL if
        // showHint is set. At 40 the check passes.
        if (ZoneObjectService.selfLevel < level)
        {
            if (showHint)
            {
                UIDefWinService.ShowPopHintByTextId(ErrorCode.ERR_ITEM_LEVEL);
            }
            return false;
        }
        return true;
    }
}

[ModelUniq(1312)]
public class CheckPlayerSkillUnlockCond : CheckConditonBase
{
    [ModelFieldUniq(0)]
    public int skillId;

    protected override bool DoExecute()
    {
        PlayerSkillModel playerSkillModel = SetService.gPlayerSkillModelSet.FindModel(x => x.cfgId == skillId);

        // Inverted: passes when the skill is unknown or still locked, and fails once it is
        // unlocked.
        if (playerSkillModel != null && playerSkillModel.isUnLock)
        {
            if (showHint)
            {
                UIDefWinService.ShowPopHintByTextId(ErrorCode.ERR_ITEM_PLAYERSKILL);
            }
            return false;
        }
        return true;
    }
}

[ModelUniq(1313)]
public class CheckIsCanOpenDianShi : CheckConditonBase
{
    protected override bool DoExecute()
    {
        // Reads the QuestionModel stored in the intent of window 9220001. Holds when questionType
        // is 3 and the question can still be answered.
        QuestionModel questionModel = UIService.FindWindow(9220001).intent.GetValue<QuestionModel>("QuestionModel");

        if (questionModel.questionType == 3 && questionModel.isCanAnswer)
        {
            return true;
        }
        return false;
    }
}

[ModelUniq(1314)]
public class CheckIsHaveFixedPointBoss : CheckConditonBase
{
    [ModelFieldUniq(0)]
    public int bossType;

    protected override bool DoExecute()
    {

        return false;
    }
}

[ModelUniq(1315)]
public class JoinGangTipsCond : CheckConditonBase
{
    protected override bool DoExecute()
    {
        // Passes only when the player belongs to a gang.
        if (Singleton<GangService>.instance.GetSelfGangModel() == null)
        {
            if (showHint)
            {
                UIDefWinService.ShowPopHintByTextId(ErrorCode.ERR_NOT_HAVE_LEAGUE);
            }
            return false;
        }
        return true;
    }
}

[ModelUniq(1316)]
public class IsStrengthenApiVilidCond : CheckConditonBase
{
    protected override bool DoExecute()
    {
        int curLevel = ZoneObjectService.selfLevel;
        // Collects strengthen entries for the current level that are API-valid and have
        // is_in_choose_win equal to 2. Any match passes.
        List<StrengthenTypeModel> listmodel = StrengthenService.GetAllStrengthens(curLevel).FindAll(x => x.isApiValid && x.is_in_choose_win == 2);

        if (listmodel != null && listmodel.Count > 0)
        {
            return true;
        }

        return false;
    }
}

[ModelUniq(1317)]
public class IsAutoAgreeGroupCond : CheckConditonBase
{
    protected override bool DoExecute()
    {
        if(Singleton<GroupService>.instance.myGroup!=null)
        {
            // Mirrors the group's auto-enter flag, and fails with no group.
            return Singleton<GroupService>.instance.myGroup.isAutoEnterGroup;
        }
        return false;
    }
}


[ModelUniq(1318)]
public class RecastRandomSoulEquipCheckCond : CheckConditonBase
{
    [ModelFieldUniq(0)]
    public int qualityNumber;   

    protected override bool DoExecute()
    {
        PlayerEquipmentModel playerEquip = parent as PlayerEquipmentModel;

        // Passes at the first entry whose config exists and whose extraQuality is at least
        // qualityNumber. For example, qualities 2 then 4 with threshold 3 pass at the second
        // entry.
        if(playerEquip!=null && playerEquip.recastRandomEntryList!=null&& playerEquip.recastRandomEntryList.Count>0)
        {
            for(int i=0;i<playerEquip.recastRandomEntryList.Count ;i++)
            {
                if(playerEquip.recastRandomEntryList[i].cfg !=null &&playerEquip.recastRandomEntryList[i].cfg.extraQuality>= qualityNumber)
                {
                    return true ;
                }
            }
        }
        return false;
    }
}



[ModelUniq(1319)]
public class RecastRandomSoulNumberCheckCond : CheckConditonBase
{
    [ModelFieldUniq(0)]
    public int checkNumber;

    protected override bool DoExecute()
    {
        PlayerEquipmentModel playerEquip = parent as PlayerEquipmentModel;

        // Passes when the combined fixed and random recast entry count reaches checkNumber.
        if (playerEquip != null && playerEquip.CurRecastFixedAndRandomEntryNum>=checkNumber)
        {
            return true;
        }
        return false;
    }
}

[ModelUniq(1320)]
public class RecastRandomScoreCheckCond : CheckConditonBase
{
    

    protected override bool DoExecute()
    {
        PlayerEquipmentModel playerEquip = parent as PlayerEquipmentModel;

        // The comparison is strictly greater, so an equal recast score fails.
        if (playerEquip != null && playerEquip.RecastScore>playerEquip.TotalScore)
        {
            return true;
        }
        return false;
    }
}


[ModelUniq(1321)]
public class PolishRandomEntryQualityCheckCond : CheckConditonBase
{
    [ModelFieldUniq(0)]
    public int checkQuality;

    protected override bool DoExecute()
    {
        EntryInfoModel polishEntry = EquipmentService.polishEntry;

        PlayerEquipmentModel playerEquip = parent as PlayerEquipmentModel;

        // The pending polish entry must be listed in the equipment's randomExtraWashTipsList and
        // must meet the quality threshold.
        if(polishEntry!=null && playerEquip.randomExtraWashTipsList.Contains(polishEntry.id)&& polishEntry.cfg.extraQuality>=checkQuality)
        {
            return true;
        }

        return false;
    }
}

[ModelUniq(1322)]
public class PolishRandomEntryScoreCheckCond : CheckConditonBase
{
    /// <summary>
    /// The most recently computed scores, kept between calls.
    /// </summary>
    int curScore;
    int polishScore;

    protected override bool DoExecute()
    {
        EntryInfoModel oldEntry = liteParent as EntryInfoModel;
        EntryInfoModel polishEntry = EquipmentService.polishEntry;

        if(oldEntry!=null && polishEntry!=null)
        {
            // Raw scores are divided by 10000 and rounded up before the comparison. 25000 and
            // 30000 both become 3, so that pair fails, while 30001 becomes 4 and passes against 3.
            curScore = Mathf.CeilToInt( EquipmentService.CalCulateEntryScore(oldEntry) / 10000.0f);
            polishScore = Mathf.CeilToInt(EquipmentService.CalCulateEntryScore(polishEntry) / 10000.0f);

            if(polishScore>curScore)
            {
                return true;
            }
        }
        return false;
    }
}

[ModelUniq(1323)]
public class TeamLeaderCheckCond : CheckConditonBase
{
    protected override bool DoExecute()
    {
        // Fails unless the player leads a group.
        if(Singleton<GroupService>.instance.myGroup==null||!Singleton<GroupService>.instance.myGroup.bLeader)
        {
            if (showHint)
            {
                UIDefWinService.ShowPopHintByTextId(ErrorCode.ERR_PLAYER_IS_NOT_MASTER);
            }
            return false;
        }
        return true;
    }
}

[ModelUniq(1324)]
public class TeamMemberCountCheckCond : CheckConditonBase
{
    [ModelFieldUniq(0)]
    public int count;

    protected override bool DoExecute()
    {
        // Requires exactly count members, not at least count. With count 3, both 2 and 4 members
        // fail, and the hint receives count.
        if(Singleton<GroupService>.instance.myGroup ==null ||Singleton<GroupService>.instance.myGroup.GroupMemberCount!= count)
        {
            if (showHint)
            {
                UIDefWinService.ShowPopHintByTextId(ErrorCode.ERR_TEAM_MEMEBER_COUNT, new List<object> { count });
            }
            return false; 
        }
        return true;
    }
}

[ModelUniq(1325)]
public class IsOpenNewsChanel : CheckConditonBase
{
    [ModelFieldUniq(0)]
    public int channel; 

    protected override bool DoExecute()
    {
        // Holds when a chat tab is selected and its send channel equals the configured channel.
        return ChatService.curTab != null && ChatService.curTab.SendChannel.Equals(channel);
        
    }
}
