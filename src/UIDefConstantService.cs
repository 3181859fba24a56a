/*
 * Groups window ids (DefWinId) and UI prefab resource paths (DefPerfabPath) as const members of
 * nested classes. Callers read them without the singleton instance, as in
 * UIDefConstantService.DefWinId.gDefWinId_Login. Being const, each value is copied into the using
 * code at compile time and can serve as a switch case label. Nothing here checks that ids are
 * unique, and several share series or values with UIDefCfg fields, which can be changed per asset
 * while these cannot.
 */
using UnityEngine;

public class UIDefConstantService : Singleton<UIDefConstantService>
{
    /// <summary>
    /// The #region blocks only group the layout, and members are found by name. Name prefixes vary
    /// (gDefWinId_, gDefWindId_, intgDefWinId_, and plain gSampleCopyWin), so a lookup must use
    /// each name exactly as written.
    /// </summary>
    public class DefWinId
    {
        #region 登录相关

        /// <summary>
        /// 欢迎窗口
        /// </summary>
        public const int gDefWinId_LoginMain = 9000000;

        /// <summary>
        /// 登录窗口
        /// </summary>
        public const int gDefWinId_Login = 9000001;

        /// <summary>
        /// 注册窗口
        /// </summary>
        public const int gDefWinId_Register = 9000002;

        /// <summary>
        /// 选择服务器窗口
        /// </summary>
        public const int gDefWinId_Server = 9000003;

        /// <summary>
        /// 选择服务器列表窗口
        /// </summary>
        public const int gDefWinId_ServerList = 9000004;

        /// <summary>
        /// 创建角色
        /// </summary>
        public const int gDefWinId_CreateRole = 9000005;

        /// <summary>
        /// 选角窗口
        /// </summary>
        public const int gDefWinId_SelectRole = 9000006;

        /// <summary>
        /// 平台SDK资源
        /// </summary>
        public const int gDefWinId_SplashScreen = 9000008;

        /// <summary>
        /// Declared after gDefWinId_SplashScreen yet holds the lower value, since values do not
        /// follow source order. Scan the whole class before choosing a new id.
        /// </summary>
        public const int gDefWinId_Resources = 9000007;

        /// <summary>
        /// Next value after gDefWinId_SplashScreen in the same series.
        /// </summary>
        public const int gDefWinId_SplashMusic = 9000009;

        /// <summary>
        /// No constant in this class holds 9000010 or 9000011, which lie between this id and
        /// gDefWinId_SplashMusic.
        /// </summary>
        public const int gDefWinId_FirstGame = 9000012;
        #endregion



        #region 主界面

        /// <summary>
        /// 主窗口
        /// </summary>
        public const int gDefWindId_Main = 9020000;

        #endregion

        #region 人物信息

        /// <summary>
        /// 背包界面
        /// </summary>
        public const int gDefWindId_Package = 9030000;

        /// <summary>
        /// 物品详情
        /// </summary>
        public const int gDefWindId_Detailed = 9030002;

        /// <summary>
        /// 装备侠客分解
        /// </summary>
        public const int gDefWindId_AdvancedDecompose = 9030003;
        /// <summary>
        /// 装备套装tips
        /// </summary>
        public const int gDefWindId_EquipSuitTips = 9030005;



        #endregion

        #region 锻造

        /// <summary>
        /// 锻造
        /// </summary>
        public const int gDefWinId_Forge = 9040000;

        /// <summary>
        /// Uses the gDefWindId_ prefix, though it sits beside gDefWinId_Forge in the same series.
        /// </summary>
        public const int gDefWindId_SuitLvUpWin = 9040001;

        #endregion

        #region 剧情

        /// <summary>
        /// 剧情窗口
        /// </summary>
        public const int gDefWinId_Story = 9090000;
        /// <summary>
        /// 精简剧情窗口
        /// </summary>
        public const int gDefWinId_SimpleStory = 9090001;
        /// <summary>
        /// 跳过剧情提示窗口
        /// </summary>
        public const int gDefWinId_SkipStory = 9090002;
        /// <summary>
        /// 剧情全屏窗口
        /// </summary>
        public const int gDefWinId_StoryBorder = 9090003;

        #endregion

        #region 队伍
        /// <summary>
        /// 自动组队
        /// </summary>
        public const int gDefWinId_MyGroupWin = 9110000;
        /// <summary>
        /// 队伍目标设置目标
        /// </summary>
        public const int gDefWinId_GroupTargetWin = 9110001;
        /// <summary>
        /// 队伍邀请窗口
        /// </summary>
        public const int gDefWinId_GroupInviteWin = 9110002;
        /// <summary>
        /// 组队信息平台窗口
        /// </summary>
        public const int gDefWinId_GroupPlatformWin = 9110003;
        /// <summary>
        /// 被邀请窗口
        /// </summary>
        public const int gDefWinId_BeInvitedWin = 9110004;




        #endregion

        #region 悬浮窗口

        /// <summary>
        /// 指引
        /// </summary>
        public const int gDefWinId_PointWinId = 9170000;

        /// <summary>
        /// 新功能提示
        /// </summary>
        public const int gDefWinId_NewFuncShowWinId = 9170001;
        #endregion

        #region 公用的独立窗口

        /// <summary>
        /// 提示
        /// </summary>
        public const int gDefWinId_Hint = 9900001;
        /// <summary>
        /// 等待
        /// </summary>
        public const int gDefWinId_Wait = 9900002;
        /// <summary>
        /// 加载
        /// </summary>
        public const int gDefWinId_Loading = 9900003;

        /// <summary>
        /// 弹出提示
        /// </summary>
        public const int gDefWinId_PopHint = 9900004;
        /// <summary>
        /// Tips
        /// </summary>
        public const int gDefWinId_Tips = 9900005;
        /// <summary>
        /// 路人的头上名字
        /// </summary>
        public const int gDefWinId_HUD = 9900006;
        /// <summary>
        /// 系统解锁
        /// </summary>
        public const int gDefWinId_Unlock = 9900007;
        /// <summary>
        /// 道具不足 等 弹出二次确认窗口
        /// </summary>
        public const int gDefWinId_PopConfirm = 9900008;
        /// <summary>
        /// 弹出菜单的内容容器
        /// </summary>
        public const int gDefWinId_PopupListConetnt = 9900009;
        /// <summary>
        /// 弹出菜单容器
        /// </summary>
        public const int gDefWinId_CommonPopUpList = 9900010;
        /// <summary>
        /// 施法条
        /// </summary>
        public const int gDefWinId_SubmitItemWin = 9080001;
        /// <summary>
        /// 等级范围选择
        /// </summary>
        public const int gDefWinId_LvRangeSelWin = 9900013;
        /// <summary>
        /// 阻挡窗口
        /// </summary>
        public const int gDefWinId_BlockWin = 9900014;
        /// <summary>
        /// 装备属性改变tips
        /// </summary>
        public const int gDefWinId_EquipAttrChangeWin = 9900015;
        /// <summary>
        /// 角色死亡窗口
        /// </summary>
        public const int gDefWinId_RoleDeadWin = 9900016;
        /// <summary>
        /// 通用顶部窗口
        /// </summary>
        public const int gDefWinId_CommonTopWin = 9900017;
        /// <summary>
        /// 规则窗口
        /// </summary>
        public const int gDefWinId_RuleDescPopWin = 9900018;
        /// <summary>
        /// buff窗口
        /// </summary>
        public const int gDefWinId_BuffInfoWin = 9900019;
        /// <summary>
        /// 计时窗口
        /// </summary>
        public const int gDefWinId_TimerWin = 9900020;
        /// <summary>
        /// 玩家弹出菜单（立即组队，加好友等）
        /// </summary>
        public const int gDefWinId_PlayerPopupCmdWin = 9900021;
        /// <summary>
        ///  帮派中执行操作的经过时间
        /// </summary>
        public const int gDefWinId_GangCreateWaitWin = 9210013;

        /// <summary>
        /// 不足时可花元宝购买确认窗口
        /// </summary>
        public const int gDefWinId_CommonCheckConfirm = 9900026;
        /// <summary>
        /// 寻路窗口
        /// </summary>
        public const int gDefWinId_CommonGotoWin = 9980017;
        /// <summary>
        /// 打开一些出错提示
        /// </summary>
        public const int gDefWinId_NoBangTipsWin = 9900029;
        /// <summary>
        /// 每日任务中的特殊奖励掉落显示
        /// </summary>
        public const int gDefWinId_CommonGetDropWin = 9900027;
        /// <summary>
        /// Sits between gDefWinId_CommonGetDropWin and gDefWinId_GetAwardWin. No constant here
        /// holds 9900028.
        /// </summary>
        public const int gDefWinId_GetItemWin = 9900030;
        /// <summary>
        /// 通知获取物品
        /// </summary>
        public const int gDefWinId_GetAwardWin = 9900031;
        /// <summary>
        /// 道具不足的消费的方式弹出确认窗口
        /// </summary>
        public const int gDefWinId_CommonCostConfirmWin = 9900032;
        /// <summary>
        /// 弹出通常结果的确认窗口
        /// </summary>
        public const int gDefWinId_ComTopPopConfirmWin = 9900033;
        /// <summary>
        /// 有批量道具处理时的二次确认
        /// </summary>
        public const int gDefWinId_ComUseBatchItemConfirWin = 9900035;

        /// <summary>
        /// 物品消耗二次确认
        /// </summary>
        public const int gDefWinId_CommonCostItemDefaultWin = 9980010;

        /// <summary>
        /// In the 99800xx series, which UIDefCfg also uses for numberInputWinId through
        /// polishItemChooseWinID. A new id in this series must be checked against that file too.
        /// </summary>
        public const int gDefWinId_AutoCheckCondWin = 9980011;

        /// <summary>
        /// A separate window id from gDefWinId_CommonCostItemDefaultWin, not an alias of it.
        /// </summary>
        public const int gDefWinId_CommonCostItemDefaultWin2 = 9980019;

        /// <summary>
        /// 二次确认框
        /// </summary>
        public const int gDefWinId_PopConfirm2 = 9980020;
        /// <summary>
        /// 使用物品特殊交互窗口
        /// </summary>
        public const int gDefWinId_UseItemWin = 9900037;

        /// <summary>
        /// Placed in the common region though its value belongs to a series of its own.
        /// </summary>
        public const int gDefWinId_SelectEnemyWin = 9490000;

        /// <summary>
        /// Highest 99800xx value in either file, as the code stands.
        /// </summary>
        public const int gDefWinId_GetItemAnimationWin = 9980022;
        /// <summary>
        /// 屏蔽特效
        /// </summary>
        public const int gDefWinId_EffectWin = 9900011;

        #endregion

        #region 活动

        /// <summary>
        /// 活动窗口
        /// </summary>
        public const int gDefWinId_ActivityInfoWin = 9180002;

        #endregion 活动

        #region 实景副本
        /// <summary>
        /// 样本副本【系统生成】
        /// </summary>
        public const int gSampleCopyWin = 9900022;
        #endregion

        #region 战场

        /// <summary>
        /// 活动请求窗口
        /// </summary>
        public const int gDefWinId_BattleEnterWaitWin = 9190003;
        /// <summary>
        /// 战斗结算
        /// </summary>
        public const int gDefWinId_BattleSettlementWin = 9190004;
        /// <summary>
        /// Falls between the settlement window and the 20v20 result window.
        /// UIDefCfg.pvpExplainWinId also belongs to this series.
        /// </summary>
        public const int gDefWinId_BattleFightingWin = 9190005;
        /// <summary>
        /// 20v20战斗结果
        /// </summary>
        public const int gDefWinId_Battle20V20SettlementWin = 9190006;
        /// <summary>
        /// 战斗界面
        /// </summary>
        public const int gDefWinId_BattleCampWin = 9190007;
        /// <summary>
        /// 战场消息
        /// </summary>
        public const int gDefWinId_BattleSendMessageWin = 9190015;

        #endregion

        #region 聊天

        /// <summary>
        /// 新技能
        /// </summary>
        public const int gDefWinId_GetNewSkillWin = 9070003;

        /// <summary>
        /// 聊天窗口
        /// </summary>
        public const int gDefWinId_ChatMainWin = 9130000;

        /// <summary>
        /// 公告窗口
        /// </summary>
        public const int gDefWinId_AnnouncementWin = 9130003;

        /// <summary>
        /// 弹幕类型的聊天内容刷新窗口
        /// </summary>
        public const int gDefWinId_QuestionBarrageWin = 9130005;

        /// <summary>
        /// 全屏聊天
        /// </summary>
        public const int gDefWinId_FullChatWin = 9130007;

        #endregion

        #region 组队合户

        /// <summary>
        /// 队伍活动的准备就绪等待窗口
        /// </summary>
        public const int gDefWinId_mTeamCopyReadyAndWaitWin = 9200100;

        /// <summary>
        /// 语音
        /// </summary>
        public const int gDefWinId_VoicStatusWin = 9130004;

        #endregion

        #region 宠物

        /// <summary>
        /// 宠物
        /// </summary>
        public const int gDefWinId_PetWin = 9150000;

        /// <summary>
        /// 宠物召唤
        /// </summary>
        public const int gDefWinId_PetSummonWin = 9150006;
        /// <summary>
        /// 宠物替补
        /// </summary>
        public const int gDefWinId_PetSubitituteWin = 9150007;



        #endregion

        #region 帮派

        /// <summary>
        /// 帮派平台
        /// </summary>
        public const int gDefWinId_GangPlatformWin = 9210000;

        /// <summary>
        /// 帮派内部窗口
        /// </summary>
        public const int gDefWinId_GangMainWin = 9210001;

        /// <summary>
        /// 更改帮派官方宣言
        /// </summary>
        public const int gDefWinId_GangModifyEnouceWin = 9210003;

        /// <summary>
        /// 更改帮派名称
        /// </summary>
        public const int gDefWinId_GangModifyNameWin = 9210002;

        /// <summary>
        /// 开启帮派战场
        /// </summary>
        public const int gDefWinId_GangBattleWin = 9020006;

        /// <summary>
        /// 帮战实时信息界面
        /// </summary>
        public const int gDefWinId_GangBattleCampWin = 9210015;

        /// <summary>
        /// 帮派争夺战进度条
        /// </summary>
        public const int gDefWinId_GangBattleProgressWin = 9210014;

        #endregion

        #region 答题

        /// <summary>
        /// Starts the 92200xx series, which UIDefCfg continues with marryQuestionWin and
        /// doubleQuestionWin.
        /// </summary>
        public const int gDefWinId_SimpleQuestionWin = 9220000;

        /// <summary>
        ///  答题窗口
        /// </summary>
        public const int gDefWinId_QuestionWin = 9220001;

        #endregion

        #region 成就
        /// <summary>
        /// 成就提示窗口
        /// </summary>
        public const int gDefWinId_AchieveTipsWin = 9240001;
        #endregion

        #region 市场

        /// <summary>
        /// The market ids run from 9230000 to 9230008. Nothing in this class holds 9230003 or
        /// 9230007.
        /// </summary>
        public const int gDefWinId_MarketWin = 9230000;

        /// <summary>
        /// Follows gDefWinId_MarketWin in the series.
        /// </summary>
        public const int gDefWinId_MarketStallBuyWin = 9230001;

        public const int gDefWinId_MarketPopupListWin = 9230002;

        /// <summary>
        /// Sale-on and sale-off windows have adjacent ids, and a combined on/off window follows
        /// later at 9230008.
        /// </summary>
        public const int gDefWinId_MarketStallOnSaleWin = 9230004;


        /// <summary>
        /// Stray blank line above does not affect the region.
        /// </summary>
        public const int gDefWinId_MarketStallOffSaleWin = 9230005;

        /// <summary>
        /// Bidder window sits between the off-sale window and the combined on/off window.
        /// </summary>
        public const int gDefWinId_MarketAuctionBidderWin = 9230006;
        //market on or off sell win
        public const int gDefWinId_MarketOnOffSaleWin = 9230008;
        #endregion
        #region 切换分线地图
        /// <summary>
        /// Name begins with intg rather than g, so searches for gDefWinId_ alone will miss it.
        /// </summary>
        public const int intgDefWinId_SwitchLineMap = 9250001;

        #endregion 切换分线地图
        #region 搬运
        /// <summary>
        /// Shares the intg name prefix with the switch-line id.
        /// </summary>
        public const int intgDefWinId_CarryWin = 9320000;
        #endregion

        #region target 
        /// <summary>
        /// UIDefCfg.targetRoleWinId also belongs to this 94400xx series.
        /// </summary>
        public const int gDefWinId_TargetRoleLiteAndMenuWin = 9440003;
        public const int gDefWinId_TargetRoleCommMenuWin = 9440004;
        #endregion
        #region 好友
        /// <summary>
        /// Only id in its series in this class.
        /// </summary>
        public const int gDefWinId_FriendWin = 9100000;
        #endregion
        #region 侠客
        /// <summary>
        /// Goblin ids run consecutively from 9161000. UIDefCfg.goblinLvUpWinID lies in the 99800xx
        /// series instead.
        /// </summary>
        public const int gDefWinId_GoblinWin = 9161000;
        public const int gDefWinId_GoblinSummonWin = 9161001;
        public const int gDefWinId_GoblinChangeTravelWin = 9161002;
        #endregion
        #region 公告
        /// <summary>
        /// Same value as UIDefCfg.bulletinWinId. Editing either leaves the other unchanged.
        /// </summary>
        public const int gDefWinId_BulletinWin = 9980004;
        #endregion
        #region 地图提示
        /// <summary>
        /// Neighbours gDefWinId_GangBattleWin, which is declared in the gang region.
        /// </summary>
        public const int gDefWinId_MapHintWin = 9020007;
        #endregion
        #region 玩家头像设置窗口
        /// <summary>
        /// Another member of the 99800xx series shared with UIDefCfg.
        /// </summary>
        public const int gDefWinId_PlayerHeadSettingWin = 9980012;
        #endregion
        #region 侠客和宠物分解窗口
        /// <summary>
        /// The two decompose windows come from different series, one beside the package ids and one
        /// beside the pet ids.
        /// </summary>
        public const int gDefWinId_GoblinDecomposeWin = 9030006;
        public const int gDefWinId_PetDecomposeWin = 9150011;
        #endregion

        #region 集市
        /// <summary>
        /// Part of the 99800xx series, between gDefWinId_CommonGotoWin and
        /// gDefWinId_CommonCostItemDefaultWin2.
        /// </summary>
        public const int gDefWinId_RandomMerchantWin = 9980018;
        #endregion

        #region 骑乘
        /// <summary>
        /// Neighbours the goblin series at 9161000.
        /// </summary>
        public const int gDefWinId_RidingWinId = 9160000;
        #endregion

        #region 显示控制窗口
        /// <summary>
        /// Part of the 99800xx series, just below gDefWinId_GetItemAnimationWin.
        /// </summary>
        public const int gDefWinId_ShowEntryWin = 9980021;
        #endregion
        #region 商城
        /// <summary>
        /// Shop, box, revelry and festival windows take consecutive ids from 9450013 to 9450016.
        /// </summary>
        public const int gDefWinId_CenterMarketWinID = 9450013;
        #endregion

        #region 福利界面
        /// <summary>
        /// Only id in its series in this class.
        /// </summary>
        public const int gDefWinId_WelfareWinId = 9260001;
        #endregion

        #region 精品宝箱
        public const int gDefWinId_ExquisiteBoxWinId = 9450014;
        #endregion

        #region 游戏游艺
        public const int gDefWinId_GameRevelryWinId = 9450015;
        #endregion

        #region 节日活动
        public const int gDefWinId_FestivalActivityWinId = 9450016;
        #endregion
    }

    /// <summary>
    /// Resource path strings for shared UI prefabs, kept as const like the ids.
    /// </summary>
    public class DefPerfabPath
    {
        /// <summary>
        /// Coin, consume, styled consume and plain prop item prefabs are kept as four separate
        /// paths.
        /// </summary>
        public const string gDefPerfabPath_PropItemCoin = "UIPrefab/Common/PropItem_Coin";
        public const string gDefPerfabPath_PropItemConsume = "UIPrefab/Common/PropItem_Consume";
        public const string gDefPerfabPath_PropItemConsumeStyle_1 = "UIPrefab/Common/PropItem_Consume_Style_1";
        public const string gDefPerfabPath_PropItem = "UIPrefab/Common/PropItem";
        public const string gDefPerfabPath_PartItem = "UIPrefab/Common/PartItem";
        public const string gDefPerfabPath_EquipGemHole = "UIPrefab/Common/EquipGemHole";
        /// <summary>
        /// Coin panel prefab path.
        /// </summary>
        public const string gDefPerfabPath_CoinPanel = "UIPrefab/Common/CoinPanel";
        /// <summary>
        /// HUDService picks HUD prefabs by classify id through DefHUDWin, not through these path
        /// strings.
        /// </summary>
        public const string gDefPrefabPath_RoleHUD = "UIPrefab/HUD/RoleHUD";
        public const string gDefPrefabPath_NpcHUD = "UIPrefab/HUD/NpcHUD";
        public const string gDefPrefabPath_BaseHUD = "UIPrefab/HUD/BaseHUD";
        public const string gDefPrefabPath_DropItemHUD = "UIPrefab/HUD/DropItemHUD";
        public const string gDefPrefabPath_PlayerBaseInfoView = "UIPrefab/Common/PlayerBaseInfoView";
        /// <summary>
        /// Pet and map paths spell the folder UIprefab while the others use UIPrefab, and each
        /// constant keeps its own spelling.
        /// </summary>
        public const string gDefPrefabPath_PetItem = "UIprefab/Pet/PetItem";
        public const string gDefPrefabPath_PetSkillItem = "UIprefab/Pet/PetSkillItem";
        public const string gDefPrefabPath_NowSceneMap = "UIprefab/Map/NowSceneMap";
    }

    
}
