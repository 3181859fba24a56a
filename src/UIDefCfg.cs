/*
 * Holds UI settings on the UIDefCfg singleton: quality prefab tables, particle lookups, and the
 * window, text and effect ids and resource paths that other services read. The base singleton is a
 * Unity component (HUDService calls InvokeRepeating through it). Its public fields are therefore
 * serialized, and values saved on the component override the initializers written here.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Marked Serializable so Unity can store it inside the qualities lists.
/// </summary>
[Serializable]
public class QualityCfg
{
    public int quality;
    public GameObject prefab;
}

[Serializable]
public class QualityTypeCfg
{
    public int type;
    /// <summary>
    /// Quality entries for one type. GetQualityCfg searches it after matching the type.
    /// </summary>
    public List<QualityCfg> cfgs;
}

public class UIDefCfg : Singleton<UIDefCfg>
{
    /// <summary>
    /// UI音效配置.
    /// </summary>
    public UISoundCfg[] uiSounds;

    /// <summary>
    /// 品质.
    /// </summary>
    public List<QualityTypeCfg> qualities;

    /// <summary>
    /// Two-level search that takes the first QualityTypeCfg with a matching type, then the first
    /// QualityCfg in it with a matching quality. Returns null when either list is missing or
    /// nothing matches. For type 2, quality 3, the first type-2 group is scanned, and its first
    /// quality-3 entry is returned even if a later type-2 group also has one.
    /// </summary>
    public QualityCfg GetQualityCfg(int type, int quality)
    {
        if (qualities == null)
        {
            return null;
        }
        var qtCfgIdx = qualities.Find(x => x.type == type);
        if (qtCfgIdx != null && qtCfgIdx.cfgs != null)
        {
            return qtCfgIdx.cfgs.Find(x => x.quality == quality);
        }
        return null;
    }

    public List<ParticlesInUIPanel> particles;

    /// <summary>
    /// Finds the entry matching both type and quality. FindIndex with the same predicate then
    /// yields that same first element. Returns null when the list is missing or there is no match.
    /// </summary>
    public GameObject GetParticleCfg(int type, int quality)
    {
        if (particles == null)
        {
            return null;
        }
        var particlesIdx = particles.Find(x => x.quality == quality && x.type == type);
        if (particlesIdx != null)
        {
            var idx = particles.FindIndex(x => x.type == type && x.quality == quality);
            var gameObject =  particles[idx].gameObject;
            // Deactivates and returns the configured object itself, with no Instantiate call.
            // Every caller gets the same object, and it is left inactive.
            gameObject.SetActive(false);
            return gameObject;
        }
        return null;
    }
    

    /// <summary>
    /// 缺省的临时主窗口.
    /// </summary>
    public string tempMainWinPath = "UIPrefab/Main/TempMainWin";

    /// <summary>
    /// 测试窗口的id
    /// </summary>
    public int testWinId = 999999;

    /// <summary>
    /// 后端主动断线 提示.
    /// </summary>
    public int errorNetMsgId = 100053;

    /// <summary>
    /// 强制重连 提示.
    /// </summary>
    public int errorNetRetryMsgId = 100054;

    /// <summary>
    /// 保持打开的窗口缓存数量.
    /// </summary>
    public int winCacheCnt = 3;
    /// <summary>
    /// 保持界面短暂保持不关闭的短暂状态的存在个数
    /// </summary>
    public int winRetainCacheCnt = 3;

    /// <summary>
    /// 0.断网重连窗口的ID
    /// </summary>
    public int networkWinId = 9021006;

    /// <summary>
    /// 接收到新任务的窗口提示的ID
    /// </summary>
    public int taskTipWinId = 9080002;

    /// <summary>
    /// 私聊默认显示条数
    /// </summary>
    public int privateChatListCount = 20;

    /// <summary>
    /// 语音
    /// </summary>
    public int chatVoiceFmtTextId = 220015;
    /// <summary>
    /// 增加发送者名称，自己发的时候不加
    /// </summary>
    public int chatAddSenderName = 220016;
    /// <summary>
    /// 默认显示自己发送者名称
    /// </summary>
    public string chatAddSenderNameDef = "[29f3ff]{0}:[-]";
    /// <summary>
    /// 主界面语音描述
    /// </summary>
    public int chatVoiceMainWinFmtTextId = 220022;

    /// <summary>
    /// 喇叭语音描述
    /// </summary>
    public int chatLabaMainWinFmtTextId = 220023;

    /// <summary>
    /// 聊天仅通知客户端显示文本
    /// </summary>
    public int chatUnvalidTextId = 220025;

    /// <summary>
    /// 表情窗口
    /// </summary>
    public int chatEmotionWinId = 9130002;

    /// <summary>
    /// 聊天太频繁文本id
    /// </summary>
    public int chatSoFastTxtId = 220026;
    /// <summary>
    /// 系统频道id
    /// </summary>
    public int chatSystemChannelId = 11;
    
    /// <summary>
    /// Channel and tab ids kept as separate fields. The tab id equals chatSystemChannelId's value,
    /// but each can be edited on its own.
    /// </summary>
    public int chatSystemAssistChannelId = 12;
    public int chatSystemAssistTabId = 11;

    /// <summary>
    /// 私聊频道id
    /// </summary>
    public int chatPrivateChannelId = 4;
    /// <summary>
    /// 帮派频道id
    /// </summary>
    public int chatGangChannelId = 3;
    /// <summary>
    /// 队伍频道id
    /// </summary>
    public int chatTeamChannelId = 5;
    /// <summary>
    /// 本地频道id
    /// </summary>
    public int chatLocalChannelId = 102;

    /// <summary>
    /// VIP描述
    /// </summary>
    public string chatVIPDesc = "V{0}";

    /// <summary>
    /// 条件达成文本
    /// </summary>
    public int condValidTxtId = 250024;
    /// <summary>
    /// 条件未达成文本
    /// </summary>
    public int condInvalidTxtId = 250025;

    public int stNoOpendTextId = 370043;

    public int stOpenedTextId = 370044;

    public int stOpenLevelTextId = 370045;

    public int stOpenSystemNameTextId = 370046;

    public int stOpenTaskDesTextId = 370047;

    public int stOpenTaskNameTextId = 370048;

    public int stActivityWinId = 9290000;
    /// <summary>
    /// Both fields start with the same id, so either opens the same window unless one is changed on
    /// the component.
    /// </summary>
    public int stSystemWinId = 9290000;
    public int towerWinId = 9410003;
    public int towerWinWinId = 9410004;
    public int towerFailWinId = 9410005;
    public int wineTaoWinId = 9420000;
    public int taoistsQuestionWinId = 9420001;
    public int marryQuestionWin = 9220002;
    public int doubleQuestionWin = 9220003;
    public string aiRoleHUDPrefab = "UIPrefab/HUD/AIRoleHUD";
    public string allAtlasPrefab = "AtlasPrefab/AllAtlas";
    public int finishTaskEffectId = 1;
    public int levelUpEffectId = 2;
    public int adventureFinishedEffectId = 3;
    public int adventureFailEffectId = 4;
    public int adventureDisplayEffectId = 7;
    public int towerChallengeTipId = 401015;

    public int numberInputWinId = 9980002;
    public int activityEnterWinId = 9980003;
    /// <summary>
    /// Shares its value with DefWinId.gDefWinId_BulletinWin. Editing this field on the component
    /// does not change that constant.
    /// </summary>
    public int bulletinWinId = 9980004;
    public string webAnnouncePrefab = "UIPrefab/Bulletin/WebNoticeView";
    public int commonConsumableItemWinId = 9980007;

    public int chengWeiPromoteEnable = 400034;
    public int chengWeiPromoteDisable = 400060;
    public int chengWeiCantPromotInfo = 400061;

    public int currentChannelCantSendVoice = 220102;
    public int voiceToShort = 220104;
    public int otherDropHUDFormat = 10145;
    public int moneyDropHUDFormat = 10146;

    public int canntChangePKModel = 390036;

    /// <summary>
    /// Serialized list, so the entries saved on the component replace these two defaults.
    /// </summary>
    public List<int> checkClickOpList = new List<int>() { 1004, 1005 };

    public int skyBillBoardID = 13090088;

    public string systemFriendUid = "90_system_friend";

    public int pvpExplainWinId = 9190010;

    public int sliverCoinId = 20001;

    public int targetRoleWinId = 9440011;
    public int stoneUpgradeWinId = 9980008;

    public int petFormationAddWinId = 9980009;

    public string systemIcon = "xitongtouxiang";
    
    /// <summary>
    /// These ids continue the 99800xx series also used by DefWinId constants, so a new id must be
    /// checked against both files.
    /// </summary>
    public int serveLineUpWinID = 9980013;
    public int goblinLvUpWinID = 9980014;

    public int polishItemChooseWinID = 9980016;

    public string[] uiPrefabPath = new string[] { "atlasprefab/", "uiprefab/" };

    /// <summary>
    /// 热卖类型ID
    /// </summary>
    public int ShopHotSellModelID = 11;
}
