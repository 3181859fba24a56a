/*
 * Builds game request objects on demand, one factory method per request type, all sharing the
 * connection object handed to the constructor. The constructor passes a SprotoRpcRequester up to
 * RequesterBase. GameRequester declares no fields, so any state the requests share is held by the
 * base class. Each factory takes no arguments and returns a new instance of its type, built from
 * this requester and an integer literal written into that method. The methods read and write
 * nothing here, so they can be called in any order and any number of times. The order in which the
 * returned requests are used is set by callers and the request types.
 */
using Lannotro.Network;

/// <summary>
/// Holds no fields of its own, so anything a request needs from the connection is reached through
/// RequesterBase, which receives the rpcRequester in the constructor below. The factories pass this
/// rather than the rpcRequester. That means each request constructor's first parameter is
/// GameRequester or a type GameRequester converts to. Changing the base class or that parameter
/// type affects every method in the class at once.
/// </summary>
public class GameRequester : RequesterBase {

    /// <summary>
    /// Only forwards rpcRequester to the RequesterBase constructor, with no null check or other
    /// setup. A null argument therefore reaches the base unchanged, and its handling is up to
    /// RequesterBase. Since the class keeps no other state, an instance is ready for any factory
    /// call as soon as this base call returns.
    /// </summary>
    public GameRequester(SprotoRpcRequester rpcRequester):base(rpcRequester){}
    	/// <summary>
    	/// Trace: Get1v1ChallengeRequest() evaluates new Game1v1ChallengeRequest(this, 1923) and
    	/// returns it, so the caller gets an object built from this requester and 1923. Nothing is
    	/// cached or tracked here. Calling it twice yields two distinct objects with the same
    	/// inputs, and the requester keeps no record of either. The six 1v1-named methods use 1921
    	/// to 1926, but only three sit here. The Refresh, Get...HistoryList and Reset ones appear
    	/// later, placed by their type names.
    	/// </summary>
    	public Game1v1ChallengeRequest Get1v1ChallengeRequest(){
    return new Game1v1ChallengeRequest(this, 1923);
}

	 	/// <summary>
	 	/// Listed after the 1923 method but carrying 1921, which shows that the integers don't
	 	/// follow file order. When checking or changing the value a request type carries, read its
	 	/// own method rather than counting from a neighbour. Each literal is the only place in this
	 	/// class where that value is set for its type.
	 	/// </summary>
	 	public Game1v1ChallengeListRequest Get1v1ChallengeListRequest(){
    return new Game1v1ChallengeListRequest(this, 1921);
}

	 	public Game1v1SkillFitRequest Get1v1SkillFitRequest(){
    return new Game1v1SkillFitRequest(this, 1922);
}

	 	/// <summary>
	 	/// The five 20v20-named methods carry 1820 for Info and 1830 through 1833 for SignList,
	 	/// SignIn, CancelSign and Confirm, so the group is not one contiguous run. Every value is a
	 	/// literal in its own method rather than being read from a table. Adding or renumbering a
	 	/// request type therefore means editing the matching method here.
	 	/// </summary>
	 	public Game20v20CancelSignRequest Get20v20CancelSignRequest(){
    return new Game20v20CancelSignRequest(this, 1832);
}

	 	public Game20v20ConfirmRequest Get20v20ConfirmRequest(){
    return new Game20v20ConfirmRequest(this, 1833);
}

	 	public Game20v20InfoRequest Get20v20InfoRequest(){
    return new Game20v20InfoRequest(this, 1820);
}

	 	public Game20v20SignInRequest Get20v20SignInRequest(){
    return new Game20v20SignInRequest(this, 1831);
}

	 	public Game20v20SignListRequest Get20v20SignListRequest(){
    return new Game20v20SignListRequest(this, 1830);
}

	 	/// <summary>
	 	/// Sits ahead of the A-named methods, a break in the alphabetical order by return type that
	 	/// the following methods largely keep. Order has no effect on behaviour, since each method
	 	/// stands alone. Its 1007 falls in the run 1001 to 1016, which it shares with Login,
	 	/// HeartBeat, Reconnect, the ping and queue methods, and Logout.
	 	/// </summary>
	 	public GameGMCommondRequest GetGMCommondRequest(){
    return new GameGMCommondRequest(this, 1007);
}

	 	/// <summary>
	 	/// The four task methods hold 1500 to 1503: AcceptTask 1500, CommitTask 1501, GiveUpTask
	 	/// 1502 and TaskTimeout 1503. They lie far apart in the file because placement follows the
	 	/// type name, not the value. To see every value near one number, search the literals rather
	 	/// than reading down the list.
	 	/// </summary>
	 	public GameAcceptTaskRequest GetAcceptTaskRequest(){
    return new GameAcceptTaskRequest(this, 1500);
}

	 	/// <summary>
	 	/// 1260 opens a run up to 1276. That run covers this method, the light effect methods,
	 	/// DepositItem and WithdrawItem, EquipAllStrengthen, EquipWashReplace, MoveItem,
	 	/// SortPackge, HandInItem, the shop and sell methods, and GetShopServerBandata. 1269 is not
	 	/// used in this class. The other Equip-named methods sit below it, at 1250 to 1259.
	 	/// </summary>
	 	public GameActiveEquipSuitRequest GetActiveEquipSuitRequest(){
    return new GameActiveEquipSuitRequest(this, 1260);
}

	 	/// <summary>
	 	/// The title methods take 2040 to 2043: ActiveTitle 2040, SetPlayerTitle 2041,
	 	/// CancelPlayerTitle 2042 and GetTitleData 2043. Each sits in its own alphabetical slot, so
	 	/// a changed value has to be made in the single method that returns that type.
	 	/// </summary>
	 	public GameActiveTitleRequest GetActiveTitleRequest(){
    return new GameActiveTitleRequest(this, 2040);
}

	 	public GameActivityBossListRequest GetActivityBossListRequest(){
    return new GameActivityBossListRequest(this, 1810);
}

	 	public GameActivityChallengeRequest GetActivityChallengeRequest(){
    return new GameActivityChallengeRequest(this, 2321);
}

	 	public GameActivityListRequest GetActivityListRequest(){
    return new GameActivityListRequest(this, 2250);
}

	 	/// <summary>
	 	/// Most league-named methods use 1840 to 1864, and every value in that run is taken once by
	 	/// a league-named type, from CreateLeague 1840 and BreakLeague 1841 up to this 1863 and
	 	/// GetLeagueSupplyList 1864. Others fall outside it: LeagueLiteInfo 2010, the LeagueSeven
	 	/// methods at 1970, 1971, 1973 and 1974, LeageWarInfo 2400, LeagueWarTeam 2401 and
	 	/// GetLeaugeAuctionHistory 1935.
	 	/// </summary>
	 	public GameAddLeagueMoneyRequest GetAddLeagueMoneyRequest(){
    return new GameAddLeagueMoneyRequest(this, 1863);
}

	 	/// <summary>
	 	/// 1527 is part of 1520 to 1535, shared by the social, foe, player search and flower
	 	/// methods. Examples are AddSocailRelate 1520, SearchPlayerList 1524, ApplyFoe 1532 and
	 	/// SocialSendFlower 1535. 1522 is the only value in that span not used in this class.
	 	/// </summary>
	 	public GameAddSocailExtraRequest GetAddSocailExtraRequest(){
    return new GameAddSocailExtraRequest(this, 1527);
}

	 	public GameAddSocailRelateRequest GetAddSocailRelateRequest(){
    return new GameAddSocailRelateRequest(this, 1520);
}

	 	/// <summary>
	 	/// The group methods take 1600 to 1621, plus 1630 for SetGroupAutoMapAgree. This one is
	 	/// 1605 and AgreeGroupMap below is 1614. ClientOpreate's 1621 sits in the same run,
	 	/// although its name carries no group word.
	 	/// </summary>
	 	public GameAgreeGroupApplyRequest GetAgreeGroupApplyRequest(){
    return new GameAgreeGroupApplyRequest(this, 1605);
}

	 	public GameAgreeGroupMapRequest GetAgreeGroupMapRequest(){
    return new GameAgreeGroupMapRequest(this, 1614);
}

	 	/// <summary>
	 	/// Listed before AlcoholCommit yet carrying 2051 against Commit's 2050, so even a pair
	 	/// placed side by side doesn't track file order.
	 	/// </summary>
	 	public GameAlcoholAnwserRequest GetAlcoholAnwserRequest(){
    return new GameAlcoholAnwserRequest(this, 2051);
}

	 	public GameAlcoholCommitRequest GetAlcoholCommitRequest(){
    return new GameAlcoholCommitRequest(this, 2050);
}

	 	/// <summary>
	 	/// The answer methods draw from separate runs. AnswerMarryQuestion 2340 sits with the marry
	 	/// methods at 2341 to 2344. AnswerPrimary and AnswerSenior use 1910 and 1911, beside
	 	/// GetQuestionChest 1912 and ExitSeniorQuestion 1913. AnswerQuestion has 2411 on its own.
	 	/// </summary>
	 	public GameAnswerMarryQuestionRequest GetAnswerMarryQuestionRequest(){
    return new GameAnswerMarryQuestionRequest(this, 2340);
}

	 	public GameAnswerPrimaryQuestionRequest GetAnswerPrimaryQuestionRequest(){
    return new GameAnswerPrimaryQuestionRequest(this, 1910);
}

	 	public GameAnswerQuestionRequest GetAnswerQuestionRequest(){
    return new GameAnswerQuestionRequest(this, 2411);
}

	 	public GameAnswerSeniorQuestionRequest GetAnswerSeniorQuestionRequest(){
    return new GameAnswerSeniorQuestionRequest(this, 1911);
}

	 	public GameApplyFoeRequest GetApplyFoeRequest(){
    return new GameApplyFoeRequest(this, 1532);
}

	 	public GameApplyGroupRequest GetApplyGroupRequest(){
    return new GameApplyGroupRequest(this, 1601);
}

	 	public GameApplyGroupLeaderRequest GetApplyGroupLeaderRequest(){
    return new GameApplyGroupLeaderRequest(this, 1615);
}

	 	public GameApplyLeagueRequest GetApplyLeagueRequest(){
    return new GameApplyLeagueRequest(this, 1842);
}

	 	/// <summary>
	 	/// The map methods span 1040 to 1047: GetDrop 1040, GetMapList 1041, EnterMap 1042, TransTo
	 	/// 1043, LoadMapOk 1044, this one 1045, CheckEnterMap 1046 and ConfirmLeaveMap 1047.
	 	/// PlayerMove and the item methods follow at 1050 to 1056, and the skill methods at 1060 to
	 	/// 1065.
	 	/// </summary>
	 	public GameAskLeaveMapRequest GetAskLeaveMapRequest(){
    return new GameAskLeaveMapRequest(this, 1045);
}

	 	/// <summary>
	 	/// The auction methods run 1929 to 1941, with GetAutionInfo at the low end and
	 	/// GetAuctionRecentlyList at the top. GetLeaugeAuctionHistory 1935 and
	 	/// GetPlayerAuctionHistory 1936 fall among them. The lottery, gift and reward methods carry
	 	/// on from 1942 to 1948, with 1944 not used here.
	 	/// </summary>
	 	public GameAuctionBidderRequest GetAuctionBidderRequest(){
    return new GameAuctionBidderRequest(this, 1934);
}

	 	public GameAuctionIdInfoListRequest GetAuctionIdInfoListRequest(){
    return new GameAuctionIdInfoListRequest(this, 1938);
}

	 	public GameAuctionInfoListRequest GetAuctionInfoListRequest(){
    return new GameAuctionInfoListRequest(this, 1937);
}

	 	public GameAuctionOffSaleRequest GetAuctionOffSaleRequest(){
    return new GameAuctionOffSaleRequest(this, 1933);
}

	 	public GameAuctionOnSaleRequest GetAuctionOnSaleRequest(){
    return new GameAuctionOnSaleRequest(this, 1932);
}

	 	public GameBeakGroupRequest GetBeakGroupRequest(){
    return new GameBeakGroupRequest(this, 1612);
}

	 	public GameBindItemRequest GetBindItemRequest(){
    return new GameBindItemRequest(this, 1054);
}

	 	/// <summary>
	 	/// BombSignIn takes 2431 and BombCancelSign 2432, while Boss2List has 2440 and GetCbossInfo
	 	/// 2421. Like the rest, each is a separate factory with no shared code, so a change to one
	 	/// leaves the others as they were.
	 	/// </summary>
	 	public GameBombCancelSignRequest GetBombCancelSignRequest(){
    return new GameBombCancelSignRequest(this, 2432);
}

	 	public GameBombSignInRequest GetBombSignInRequest(){
    return new GameBombSignInRequest(this, 2431);
}

	 	public GameBoss2ListRequest GetBoss2ListRequest(){
    return new GameBoss2ListRequest(this, 2440);
}

	 	public GameBreakLeagueRequest GetBreakLeagueRequest(){
    return new GameBreakLeagueRequest(this, 1841);
}

	 	public GameBreakSkillRequest GetBreakSkillRequest(){
    return new GameBreakSkillRequest(this, 1063);
}

	 	/// <summary>
	 	/// 1412 closes the stall run that starts at 1400 with StallInfoList. All thirteen values
	 	/// from 1400 to 1412 belong to stall-named types, including UnlockStallBooth 1409 and the
	 	/// GetStall... methods at 1401 to 1403 and 1410 to 1411.
	 	/// </summary>
	 	public GameBuyStallItemRequest GetBuyStallItemRequest(){
    return new GameBuyStallItemRequest(this, 1412);
}

	 	public GameCancelPlayerTitleRequest GetCancelPlayerTitleRequest(){
    return new GameCancelPlayerTitleRequest(this, 2042);
}

	 	/// <summary>
	 	/// CancelQueue 1015 pairs with EnterQueue 1013 and GetQueueInfo 1014. With PerLogin 1001,
	 	/// Login 1002 and Logout 1016 they bound the run 1001 to 1016, in which each value is used
	 	/// once.
	 	/// </summary>
	 	public GameCancelQueueRequest GetCancelQueueRequest(){
    return new GameCancelQueueRequest(this, 1015);
}

	 	/// <summary>
	 	/// The carry methods hold 1950 to 1954: Info 1950, GoodsHelp 1951, FillGoods 1952, Complete
	 	/// 1953 and BuyFillGoods 1954. That is exactly the reverse of their order in the file.
	 	/// </summary>
	 	public GameCarryBuyFillGoodsRequest GetCarryBuyFillGoodsRequest(){
    return new GameCarryBuyFillGoodsRequest(this, 1954);
}

	 	public GameCarryCompleteRequest GetCarryCompleteRequest(){
    return new GameCarryCompleteRequest(this, 1953);
}

	 	public GameCarryFillGoodsRequest GetCarryFillGoodsRequest(){
    return new GameCarryFillGoodsRequest(this, 1952);
}

	 	public GameCarryGoodsHelpRequest GetCarryGoodsHelpRequest(){
    return new GameCarryGoodsHelpRequest(this, 1951);
}

	 	public GameCarryInfoRequest GetCarryInfoRequest(){
    return new GameCarryInfoRequest(this, 1950);
}

	 	public GameChangeGroupLimitedInfoRequest GetChangeGroupLimitedInfoRequest(){
    return new GameChangeGroupLimitedInfoRequest(this, 1603);
}

	 	public GameChangePkModeRequest GetChangePkModeRequest(){
    return new GameChangePkModeRequest(this, 1660);
}

	 	public GameCheckEnterMapRequest GetCheckEnterMapRequest(){
    return new GameCheckEnterMapRequest(this, 1046);
}

	 	public GameCheckUseItemRequest GetCheckUseItemRequest(){
    return new GameCheckUseItemRequest(this, 1052);
}

	 	public GameClearApplyListRequest GetClearApplyListRequest(){
    return new GameClearApplyListRequest(this, 1606);
}

	 	public GameClearLeagueApplyListRequest GetClearLeagueApplyListRequest(){
    return new GameClearLeagueApplyListRequest(this, 1857);
}

	 	public GameClientOpreateRequest GetClientOpreateRequest(){
    return new GameClientOpreateRequest(this, 1621);
}

	 	public GameCommitTaskRequest GetCommitTaskRequest(){
    return new GameCommitTaskRequest(this, 1501);
}

	 	public GameComposeItemRequest GetComposeItemRequest(){
    return new GameComposeItemRequest(this, 2103);
}

	 	public GameConfirmDelSocialExtraRequest GetConfirmDelSocialExtraRequest(){
    return new GameConfirmDelSocialExtraRequest(this, 1531);
}

	 	public GameConfirmLeaveMapRequest GetConfirmLeaveMapRequest(){
    return new GameConfirmLeaveMapRequest(this, 1047);
}

	 	public GameConfirmQuitGroupRequest GetConfirmQuitGroupRequest(){
    return new GameConfirmQuitGroupRequest(this, 1619);
}

	 	public GameConfirmSocialExtraRequest GetConfirmSocialExtraRequest(){
    return new GameConfirmSocialExtraRequest(this, 1529);
}

	 	/// <summary>
	 	/// 1714 is part of 1711 to 1716, together with RequestBattleList 1711, RequestSignIn 1712,
	 	/// RequestSignOut 1713, LeavePvp 1715 and GetPvpFirstReward 1716. SyncZoneData 1701 and
	 	/// GetActivePointReward 1721 lie just outside that run.
	 	/// </summary>
	 	public GameConfirtEnterPvpRequest GetConfirtEnterPvpRequest(){
    return new GameConfirtEnterPvpRequest(this, 1714);
}

	 	public GameCreateGroupRequest GetCreateGroupRequest(){
    return new GameCreateGroupRequest(this, 1600);
}

	 	public GameCreateLeagueRequest GetCreateLeagueRequest(){
    return new GameCreateLeagueRequest(this, 1840);
}

	 	public GameCreateLeagueRespRequest GetCreateLeagueRespRequest(){
    return new GameCreateLeagueRespRequest(this, 1858);
}

	 	/// <summary>
	 	/// CreateRole 1030 starts the run 1030 to 1039. The run continues with SelectRole 1031,
	 	/// RoleList 1032, RequestEnterOb 1033, RequestLeaveOb 1034, EnterGameworld 1035,
	 	/// PlayerDalayData 1036, StorePackage 1037, PlayerSocial 1038 and PackageData 1039.
	 	/// </summary>
	 	public GameCreateRoleRequest GetCreateRoleRequest(){
    return new GameCreateRoleRequest(this, 1030);
}

	 	/// <summary>
	 	/// CreateTalkGroup 1881 begins 1881 to 1885, followed by Insert 1882, Remove 1883, List
	 	/// 1884 and Dismiss 1885. 1880 is not used here, and QueryInfo at 1871 is the nearest lower
	 	/// value.
	 	/// </summary>
	 	public GameCreateTalkGroupRequest GetCreateTalkGroupRequest(){
    return new GameCreateTalkGroupRequest(this, 1881);
}

	 	public GameDealGroupLeaderApplyRequest GetDealGroupLeaderApplyRequest(){
    return new GameDealGroupLeaderApplyRequest(this, 1616);
}

	 	public GameDealLeagueApplyRequest GetDealLeagueApplyRequest(){
    return new GameDealLeagueApplyRequest(this, 1844);
}

	 	public GameDealLeagueInviteRequest GetDealLeagueInviteRequest(){
    return new GameDealLeagueInviteRequest(this, 1852);
}

	 	public GameDecomposeItemRequest GetDecomposeItemRequest(){
    return new GameDecomposeItemRequest(this, 1055);
}

	 	public GameDelFoeRequest GetDelFoeRequest(){
    return new GameDelFoeRequest(this, 1534);
}

	 	public GameDelSocailExtraRequest GetDelSocailExtraRequest(){
    return new GameDelSocailExtraRequest(this, 1528);
}

	 	public GameDelSocialRelateRequest GetDelSocialRelateRequest(){
    return new GameDelSocialRelateRequest(this, 1521);
}

	 	/// <summary>
	 	/// DeleteMail 1511 sits with ReadMail 1510 and the two Onekey mail methods at 1512 and
	 	/// 1513. GetMailList, however, uses 1891, next to QueryPlayerBaseInfo 1890, so the mail
	 	/// types do not share one run.
	 	/// </summary>
	 	public GameDeleteMailRequest GetDeleteMailRequest(){
    return new GameDeleteMailRequest(this, 1511);
}

	 	public GameDepositItemRequest GetDepositItemRequest(){
    return new GameDepositItemRequest(this, 1262);
}

	 	public GameDestroyItemRequest GetDestroyItemRequest(){
    return new GameDestroyItemRequest(this, 1053);
}

	 	public GameDoFoeRequest GetDoFoeRequest(){
    return new GameDoFoeRequest(this, 1533);
}

	 	public GameDoGsCommondRequest GetDoGsCommondRequest(){
    return new GameDoGsCommondRequest(this, 1668);
}

	 	public GameDoSweepRequest GetDoSweepRequest(){
    return new GameDoSweepRequest(this, 2390);
}

	 	public GameDoXmaterialRequest GetDoXmaterialRequest(){
    return new GameDoXmaterialRequest(this, 2311);
}

	 	public GameDoZoneCommondRequest GetDoZoneCommondRequest(){
    return new GameDoZoneCommondRequest(this, 1662);
}

	 	public GameDrawEverydayLotteryRequest GetDrawEverydayLotteryRequest(){
    return new GameDrawEverydayLotteryRequest(this, 1942);
}

	 	public GameEnterGameworldRequest GetEnterGameworldRequest(){
    return new GameEnterGameworldRequest(this, 1035);
}

	 	public GameEnterMapRequest GetEnterMapRequest(){
    return new GameEnterMapRequest(this, 1042);
}

	 	public GameEnterQueueRequest GetEnterQueueRequest(){
    return new GameEnterQueueRequest(this, 1013);
}

	 	public GameEnterRankRequest GetEnterRankRequest(){
    return new GameEnterRankRequest(this, 1004);
}

	 	/// <summary>
	 	/// The Equip-named methods hold 1250 to 1259 plus 1264 and 1268. For example, EquipUp is
	 	/// 1250, EquipDrop 1251, EquipStrengthen 1252 and this one 1264, so the two strengthen
	 	/// methods are twelve apart in value.
	 	/// </summary>
	 	public GameEquipAllStrengthenRequest GetEquipAllStrengthenRequest(){
    return new GameEquipAllStrengthenRequest(this, 1264);
}

	 	public GameEquipAppraisalRequest GetEquipAppraisalRequest(){
    return new GameEquipAppraisalRequest(this, 1253);
}

	 	public GameEquipBreachRequest GetEquipBreachRequest(){
    return new GameEquipBreachRequest(this, 1255);
}

	 	public GameEquipDecomposeRequest GetEquipDecomposeRequest(){
    return new GameEquipDecomposeRequest(this, 1257);
}

	 	public GameEquipDropRequest GetEquipDropRequest(){
    return new GameEquipDropRequest(this, 1251);
}

	 	public GameEquipRecastRequest GetEquipRecastRequest(){
    return new GameEquipRecastRequest(this, 1258);
}

	 	public GameEquipRecastReplaceRequest GetEquipRecastReplaceRequest(){
    return new GameEquipRecastReplaceRequest(this, 1259);
}

	 	public GameEquipRepairRequest GetEquipRepairRequest(){
    return new GameEquipRepairRequest(this, 1256);
}

	 	public GameEquipStrengthenRequest GetEquipStrengthenRequest(){
    return new GameEquipStrengthenRequest(this, 1252);
}

	 	public GameEquipUpRequest GetEquipUpRequest(){
    return new GameEquipUpRequest(this, 1250);
}

	 	public GameEquipWashRequest GetEquipWashRequest(){
    return new GameEquipWashRequest(this, 1254);
}

	 	public GameEquipWashReplaceRequest GetEquipWashReplaceRequest(){
    return new GameEquipWashReplaceRequest(this, 1268);
}

	 	public GameEverydayLotterySighRequest GetEverydayLotterySighRequest(){
    return new GameEverydayLotterySighRequest(this, 1948);
}

	 	public GameExchageMoneyRequest GetExchageMoneyRequest(){
    return new GameExchageMoneyRequest(this, 2100);
}

	 	public GameExitSeniorQuestionRequest GetExitSeniorQuestionRequest(){
    return new GameExitSeniorQuestionRequest(this, 1913);
}

	 	/// <summary>
	 	/// The fashion methods fill 1800 to 1804: Unlock 1800, Extend 1801, Takeoff 1802, Takeon
	 	/// 1803 and LevelUp 1804. ActivityBossList comes next in value at 1810.
	 	/// </summary>
	 	public GameFashionExtendRequest GetFashionExtendRequest(){
    return new GameFashionExtendRequest(this, 1801);
}

	 	public GameFashionLevelUpRequest GetFashionLevelUpRequest(){
    return new GameFashionLevelUpRequest(this, 1804);
}

	 	public GameFashionTakeoffRequest GetFashionTakeoffRequest(){
    return new GameFashionTakeoffRequest(this, 1802);
}

	 	public GameFashionTakeonRequest GetFashionTakeonRequest(){
    return new GameFashionTakeonRequest(this, 1803);
}

	 	public GameFashionUnlockRequest GetFashionUnlockRequest(){
    return new GameFashionUnlockRequest(this, 1800);
}

	 	public GameFirstFightDataRequest GetFirstFightDataRequest(){
    return new GameFirstFightDataRequest(this, 2070);
}

	 	public GameFitSkillRequest GetFitSkillRequest(){
    return new GameFitSkillRequest(this, 1064);
}

	 	/// <summary>
	 	/// Method names are Get plus the return type with its Game prefix dropped. So
	 	/// GameGet1v1HistoryListRequest gives GetGet1v1HistoryListRequest, and the doubled Get
	 	/// comes from that rule. Renaming a type without its method breaks the pattern.
	 	/// </summary>
	 	public GameGet1v1HistoryListRequest GetGet1v1HistoryListRequest(){
    return new GameGet1v1HistoryListRequest(this, 1925);
}

	 	public GameGet3dayOnlineRewardRequest GetGet3dayOnlineRewardRequest(){
    return new GameGet3dayOnlineRewardRequest(this, 1945);
}

	 	public GameGet7dayLoginRewardRequest GetGet7dayLoginRewardRequest(){
    return new GameGet7dayLoginRewardRequest(this, 1946);
}

	 	public GameGetAchieveAwardRequest GetGetAchieveAwardRequest(){
    return new GameGetAchieveAwardRequest(this, 2230);
}

	 	public GameGetAchieveDataRequest GetGetAchieveDataRequest(){
    return new GameGetAchieveDataRequest(this, 2231);
}

	 	public GameGetActivePointRewardRequest GetGetActivePointRewardRequest(){
    return new GameGetActivePointRewardRequest(this, 1721);
}

	 	public GameGetActivityDataRequest GetGetActivityDataRequest(){
    return new GameGetActivityDataRequest(this, 2320);
}

	 	/// <summary>
	 	/// The aim methods use 2000 to 2003 but not in name order: Award 2000, BaseInfo 2001,
	 	/// TotalAward 2002 and Data 2003. So GetGetAimDataRequest, placed third here, carries the
	 	/// highest of the four.
	 	/// </summary>
	 	public GameGetAimAwardRequest GetGetAimAwardRequest(){
    return new GameGetAimAwardRequest(this, 2000);
}

	 	public GameGetAimBaseInfoRequest GetGetAimBaseInfoRequest(){
    return new GameGetAimBaseInfoRequest(this, 2001);
}

	 	public GameGetAimDataRequest GetGetAimDataRequest(){
    return new GameGetAimDataRequest(this, 2003);
}

	 	public GameGetAimTotalAwardRequest GetGetAimTotalAwardRequest(){
    return new GameGetAimTotalAwardRequest(this, 2002);
}

	 	public GameGetAuctionAveragePriceRequest GetGetAuctionAveragePriceRequest(){
    return new GameGetAuctionAveragePriceRequest(this, 1940);
}

	 	public GameGetAuctionBidderListRequest GetGetAuctionBidderListRequest(){
    return new GameGetAuctionBidderListRequest(this, 1931);
}

	 	public GameGetAuctionBoothListRequest GetGetAuctionBoothListRequest(){
    return new GameGetAuctionBoothListRequest(this, 1939);
}

	 	public GameGetAuctionListRequest GetGetAuctionListRequest(){
    return new GameGetAuctionListRequest(this, 1930);
}

	 	public GameGetAuctionRecentlyListRequest GetGetAuctionRecentlyListRequest(){
    return new GameGetAuctionRecentlyListRequest(this, 1941);
}

	 	public GameGetAutionInfoRequest GetGetAutionInfoRequest(){
    return new GameGetAutionInfoRequest(this, 1929);
}

	 	public GameGetBusAwardRequest GetGetBusAwardRequest(){
    return new GameGetBusAwardRequest(this, 2282);
}

	 	public GameGetBusDataRequest GetGetBusDataRequest(){
    return new GameGetBusDataRequest(this, 2281);
}

	 	public GameGetCbossInfoRequest GetGetCbossInfoRequest(){
    return new GameGetCbossInfoRequest(this, 2421);
}

	 	public GameGetChatGroupUidRequest GetGetChatGroupUidRequest(){
    return new GameGetChatGroupUidRequest(this, 2361);
}

	 	public GameGetCloudShopDataRequest GetGetCloudShopDataRequest(){
    return new GameGetCloudShopDataRequest(this, 2330);
}

	 	public GameGetDropRequest GetGetDropRequest(){
    return new GameGetDropRequest(this, 1040);
}

	 	public GameGetGoblinAdventureAwardRequest GetGetGoblinAdventureAwardRequest(){
    return new GameGetGoblinAdventureAwardRequest(this, 2209);
}

	 	public GameGetGoblinAdventureTipRequest GetGetGoblinAdventureTipRequest(){
    return new GameGetGoblinAdventureTipRequest(this, 2215);
}

	 	public GameGetGoblinCalledListRequest GetGetGoblinCalledListRequest(){
    return new GameGetGoblinCalledListRequest(this, 2217);
}

	 	public GameGetGoblinDataRequest GetGetGoblinDataRequest(){
    return new GameGetGoblinDataRequest(this, 2214);
}

	 	public GameGetGoblinItemDetailInfoRequest GetGetGoblinItemDetailInfoRequest(){
    return new GameGetGoblinItemDetailInfoRequest(this, 2219);
}

	 	public GameGetGoblinTravelAwardRequest GetGetGoblinTravelAwardRequest(){
    return new GameGetGoblinTravelAwardRequest(this, 2211);
}

	 	public GameGetGroupApplyListRequest GetGetGroupApplyListRequest(){
    return new GameGetGroupApplyListRequest(this, 1604);
}

	 	public GameGetGroupListRequest GetGetGroupListRequest(){
    return new GameGetGroupListRequest(this, 1610);
}

	 	/// <summary>
	 	/// GetHeadData 2290, SetPlayerHead 2291 and UnlockPlayerHead 2292 form one run. The bus
	 	/// methods use 2280 to 2282, with GetWarInfo taking 2280.
	 	/// </summary>
	 	public GameGetHeadDataRequest GetGetHeadDataRequest(){
    return new GameGetHeadDataRequest(this, 2290);
}

	 	public GameGetLeagueEventListRequest GetGetLeagueEventListRequest(){
    return new GameGetLeagueEventListRequest(this, 1855);
}

	 	public GameGetLeagueInfoRequest GetGetLeagueInfoRequest(){
    return new GameGetLeagueInfoRequest(this, 1856);
}

	 	public GameGetLeagueListRequest GetGetLeagueListRequest(){
    return new GameGetLeagueListRequest(this, 1854);
}

	 	public GameGetLeagueSupplyListRequest GetGetLeagueSupplyListRequest(){
    return new GameGetLeagueSupplyListRequest(this, 1864);
}

	 	public GameGetLeaugeAuctionHistoryRequest GetGetLeaugeAuctionHistoryRequest(){
    return new GameGetLeaugeAuctionHistoryRequest(this, 1935);
}

	 	public GameGetLevelGiftRequest GetGetLevelGiftRequest(){
    return new GameGetLevelGiftRequest(this, 1943);
}

	 	public GameGetLotteryOnekeyAwardRequest GetGetLotteryOnekeyAwardRequest(){
    return new GameGetLotteryOnekeyAwardRequest(this, 2371);
}

	 	public GameGetMailListRequest GetGetMailListRequest(){
    return new GameGetMailListRequest(this, 1891);
}

	 	public GameGetMapListRequest GetGetMapListRequest(){
    return new GameGetMapListRequest(this, 1041);
}

	 	public GameGetMarketInfoRequest GetGetMarketInfoRequest(){
    return new GameGetMarketInfoRequest(this, 1302);
}

	 	public GameGetMarryTimeListRequest GetGetMarryTimeListRequest(){
    return new GameGetMarryTimeListRequest(this, 2341);
}

	 	/// <summary>
	 	/// 1693 belongs to 1690 to 1697. That run holds MountUnlock 1690, MountTakeoff 1691,
	 	/// MountRide 1692, then LevelUpRideRank 1694, LevelUpMount 1695, LevelUpFate 1696 and
	 	/// SetRideMount 1697.
	 	/// </summary>
	 	public GameGetMountDataRequest GetGetMountDataRequest(){
    return new GameGetMountDataRequest(this, 1693);
}

	 	public GameGetPetFormationDataRequest GetGetPetFormationDataRequest(){
    return new GameGetPetFormationDataRequest(this, 1686);
}

	 	public GameGetPlayerAuctionHistoryRequest GetGetPlayerAuctionHistoryRequest(){
    return new GameGetPlayerAuctionHistoryRequest(this, 1936);
}

	 	public GameGetPlayerSocialInfoRequest GetGetPlayerSocialInfoRequest(){
    return new GameGetPlayerSocialInfoRequest(this, 1525);
}

	 	public GameGetPlayerVisualDataRequest GetGetPlayerVisualDataRequest(){
    return new GameGetPlayerVisualDataRequest(this, 1663);
}

	 	public GameGetPvpFirstRewardRequest GetGetPvpFirstRewardRequest(){
    return new GameGetPvpFirstRewardRequest(this, 1716);
}

	 	public GameGetQuestionChestRequest GetGetQuestionChestRequest(){
    return new GameGetQuestionChestRequest(this, 1912);
}

	 	public GameGetQueueInfoRequest GetGetQueueInfoRequest(){
    return new GameGetQueueInfoRequest(this, 1014);
}

	 	public GameGetReachDataRequest GetGetReachDataRequest(){
    return new GameGetReachDataRequest(this, 2380);
}

	 	public GameGetReconnectTokenRequest GetGetReconnectTokenRequest(){
    return new GameGetReconnectTokenRequest(this, 1012);
}

	 	public GameGetRoleRankRequest GetGetRoleRankRequest(){
    return new GameGetRoleRankRequest(this, 1982);
}

	 	public GameGetShareDataRequest GetGetShareDataRequest(){
    return new GameGetShareDataRequest(this, 2270);
}

	 	public GameGetShopServerBandataRequest GetGetShopServerBandataRequest(){
    return new GameGetShopServerBandataRequest(this, 1276);
}

	 	public GameGetSocialExpandInfoRequest GetGetSocialExpandInfoRequest(){
    return new GameGetSocialExpandInfoRequest(this, 1523);
}

	 	public GameGetSocialVaryInfoRequest GetGetSocialVaryInfoRequest(){
    return new GameGetSocialVaryInfoRequest(this, 1526);
}

	 	public GameGetStallAveragePriceRequest GetGetStallAveragePriceRequest(){
    return new GameGetStallAveragePriceRequest(this, 1411);
}

	 	public GameGetStallDealListRequest GetGetStallDealListRequest(){
    return new GameGetStallDealListRequest(this, 1410);
}

	 	public GameGetStallDetailBoothListRequest GetGetStallDetailBoothListRequest(){
    return new GameGetStallDetailBoothListRequest(this, 1402);
}

	 	public GameGetStallDetailInfoRequest GetGetStallDetailInfoRequest(){
    return new GameGetStallDetailInfoRequest(this, 1401);
}

	 	public GameGetStallFollowDetailListRequest GetGetStallFollowDetailListRequest(){
    return new GameGetStallFollowDetailListRequest(this, 1403);
}

	 	public GameGetStarBossRequest GetGetStarBossRequest(){
    return new GameGetStarBossRequest(this, 2300);
}

	 	public GameGetStrongerAwardByIdRequest GetGetStrongerAwardByIdRequest(){
    return new GameGetStrongerAwardByIdRequest(this, 1993);
}

	 	public GameGetStrongerDayAwardRequest GetGetStrongerDayAwardRequest(){
    return new GameGetStrongerDayAwardRequest(this, 1992);
}

	 	public GameGetTitleDataRequest GetGetTitleDataRequest(){
    return new GameGetTitleDataRequest(this, 2043);
}

	 	public GameGetWarInfoRequest GetGetWarInfoRequest(){
    return new GameGetWarInfoRequest(this, 2280);
}

	 	public GameGetXmaterialListRequest GetGetXmaterialListRequest(){
    return new GameGetXmaterialListRequest(this, 2310);
}

	 	public GameGiftExchangeRequest GetGiftExchangeRequest(){
    return new GameGiftExchangeRequest(this, 2260);
}

	 	public GameGiveUpGoblinAdventureRequest GetGiveUpGoblinAdventureRequest(){
    return new GameGiveUpGoblinAdventureRequest(this, 2213);
}

	 	public GameGiveUpTaskRequest GetGiveUpTaskRequest(){
    return new GameGiveUpTaskRequest(this, 1502);
}

	 	public GameGoblinAdventureCommitRequest GetGoblinAdventureCommitRequest(){
    return new GameGoblinAdventureCommitRequest(this, 2216);
}

	 	/// <summary>
	 	/// The goblin methods use every value from 2201 to 2219, from GoblinCall at 2201 to
	 	/// GetGoblinItemDetailInfo at 2219. UnlockGoblinBox 2207, SetGoblinTravelBeginTime 2212 and
	 	/// GiveUpGoblinAdventure 2213 are placed elsewhere by name. 2200 is not used in this class.
	 	/// </summary>
	 	public GameGoblinCallRequest GetGoblinCallRequest(){
    return new GameGoblinCallRequest(this, 2201);
}

	 	public GameGoblinDecomposeRequest GetGoblinDecomposeRequest(){
    return new GameGoblinDecomposeRequest(this, 2202);
}

	 	public GameGoblinLevelUpRequest GetGoblinLevelUpRequest(){
    return new GameGoblinLevelUpRequest(this, 2208);
}

	 	public GameGoblinLotRequest GetGoblinLotRequest(){
    return new GameGoblinLotRequest(this, 2204);
}

	 	public GameGoblinLotSignRequest GetGoblinLotSignRequest(){
    return new GameGoblinLotSignRequest(this, 2218);
}

	 	public GameGoblinRestRequest GetGoblinRestRequest(){
    return new GameGoblinRestRequest(this, 2206);
}

	 	public GameGoblinTravelRequest GetGoblinTravelRequest(){
    return new GameGoblinTravelRequest(this, 2205);
}

	 	public GameGoblinWashRequest GetGoblinWashRequest(){
    return new GameGoblinWashRequest(this, 2203);
}

	 	public GameGoblinWashSaveRequest GetGoblinWashSaveRequest(){
    return new GameGoblinWashSaveRequest(this, 2210);
}

	 	public GameGroupCancelFollowRequest GetGroupCancelFollowRequest(){
    return new GameGroupCancelFollowRequest(this, 1618);
}

	 	public GameGroupFollowMeRequest GetGroupFollowMeRequest(){
    return new GameGroupFollowMeRequest(this, 1613);
}

	 	public GameHandInItemRequest GetHandInItemRequest(){
    return new GameHandInItemRequest(this, 1272);
}

	 	public GameHeartBeatRequest GetHeartBeatRequest(){
    return new GameHeartBeatRequest(this, 1005);
}

	 	public GameHoneLeagueSkillRequest GetHoneLeagueSkillRequest(){
    return new GameHoneLeagueSkillRequest(this, 1851);
}

	 	public GameItemComposeRequest GetItemComposeRequest(){
    return new GameItemComposeRequest(this, 2102);
}

	 	public GameJoinGroupRequest GetJoinGroupRequest(){
    return new GameJoinGroupRequest(this, 1611);
}

	 	public GameLeageWarInfoRequest GetLeageWarInfoRequest(){
    return new GameLeageWarInfoRequest(this, 2400);
}

	 	public GameLeagueCallUpRequest GetLeagueCallUpRequest(){
    return new GameLeagueCallUpRequest(this, 1862);
}

	 	public GameLeagueInviteRequest GetLeagueInviteRequest(){
    return new GameLeagueInviteRequest(this, 1843);
}

	 	public GameLeagueKickRequest GetLeagueKickRequest(){
    return new GameLeagueKickRequest(this, 1845);
}

	 	public GameLeagueLiteInfoRequest GetLeagueLiteInfoRequest(){
    return new GameLeagueLiteInfoRequest(this, 2010);
}

	 	public GameLeagueMemberListRequest GetLeagueMemberListRequest(){
    return new GameLeagueMemberListRequest(this, 1859);
}

	 	public GameLeagueSevenGetTaskRequest GetLeagueSevenGetTaskRequest(){
    return new GameLeagueSevenGetTaskRequest(this, 1974);
}

	 	public GameLeagueSevenHateListRequest GetLeagueSevenHateListRequest(){
    return new GameLeagueSevenHateListRequest(this, 1973);
}

	 	public GameLeagueSevenResultRequest GetLeagueSevenResultRequest(){
    return new GameLeagueSevenResultRequest(this, 1971);
}

	 	public GameLeagueSevenSetHateRequest GetLeagueSevenSetHateRequest(){
    return new GameLeagueSevenSetHateRequest(this, 1970);
}

	 	public GameLeagueVoteRequest GetLeagueVoteRequest(){
    return new GameLeagueVoteRequest(this, 1861);
}

	 	public GameLeagueWarTeamRequest GetLeagueWarTeamRequest(){
    return new GameLeagueWarTeamRequest(this, 2401);
}

	 	public GameLearnPetSkillRequest GetLearnPetSkillRequest(){
    return new GameLearnPetSkillRequest(this, 1675);
}

	 	public GameLeavePvpRequest GetLeavePvpRequest(){
    return new GameLeavePvpRequest(this, 1715);
}

	 	/// <summary>
	 	/// LevelUpChengwei 2060 and ManualLevelUp 2061 are adjacent in value, although their names
	 	/// place them far apart in the file.
	 	/// </summary>
	 	public GameLevelUpChengweiRequest GetLevelUpChengweiRequest(){
    return new GameLevelUpChengweiRequest(this, 2060);
}

	 	public GameLevelUpFateRequest GetLevelUpFateRequest(){
    return new GameLevelUpFateRequest(this, 1696);
}

	 	public GameLevelUpMountRequest GetLevelUpMountRequest(){
    return new GameLevelUpMountRequest(this, 1695);
}

	 	public GameLevelUpRideRankRequest GetLevelUpRideRankRequest(){
    return new GameLevelUpRideRankRequest(this, 1694);
}

	 	public GameLoadMapOkRequest GetLoadMapOkRequest(){
    return new GameLoadMapOkRequest(this, 1044);
}

	 	public GameLogReportRequest GetLogReportRequest(){
    return new GameLogReportRequest(this, 2090);
}

	 	public GameLoginRequest GetLoginRequest(){
    return new GameLoginRequest(this, 1002);
}

	 	public GameLogoutRequest GetLogoutRequest(){
    return new GameLogoutRequest(this, 1016);
}

	 	public GameLuckyLotteryRequest GetLuckyLotteryRequest(){
    return new GameLuckyLotteryRequest(this, 2370);
}

	 	public GameManageGroupPlayerRequest GetManageGroupPlayerRequest(){
    return new GameManageGroupPlayerRequest(this, 1607);
}

	 	public GameManualLevelUpRequest GetManualLevelUpRequest(){
    return new GameManualLevelUpRequest(this, 2061);
}

	 	public GameMarketBuyItemRequest GetMarketBuyItemRequest(){
    return new GameMarketBuyItemRequest(this, 1300);
}

	 	public GameMarketSellItemRequest GetMarketSellItemRequest(){
    return new GameMarketSellItemRequest(this, 1301);
}

	 	public GameMountRideRequest GetMountRideRequest(){
    return new GameMountRideRequest(this, 1692);
}

	 	public GameMountTakeoffRequest GetMountTakeoffRequest(){
    return new GameMountTakeoffRequest(this, 1691);
}

	 	public GameMountUnlockRequest GetMountUnlockRequest(){
    return new GameMountUnlockRequest(this, 1690);
}

	 	public GameMoveItemRequest GetMoveItemRequest(){
    return new GameMoveItemRequest(this, 1270);
}

	 	public GameNearGroupRequest GetNearGroupRequest(){
    return new GameNearGroupRequest(this, 1665);
}

	 	public GameNearPlayerListRequest GetNearPlayerListRequest(){
    return new GameNearPlayerListRequest(this, 1664);
}

	 	public GameOffLightEffectRequest GetOffLightEffectRequest(){
    return new GameOffLightEffectRequest(this, 1267);
}

	 	public GameOfflineExpRequest GetOfflineExpRequest(){
    return new GameOfflineExpRequest(this, 2020);
}

	 	public GameOnekeyDelMailRequest GetOnekeyDelMailRequest(){
    return new GameOnekeyDelMailRequest(this, 1513);
}

	 	public GameOnekeyMailGetRequest GetOnekeyMailGetRequest(){
    return new GameOnekeyMailGetRequest(this, 1512);
}

	 	public GameOnekeyUpgradePassiveSkillRequest GetOnekeyUpgradePassiveSkillRequest(){
    return new GameOnekeyUpgradePassiveSkillRequest(this, 1065);
}

	 	public GamePackageDataRequest GetPackageDataRequest(){
    return new GamePackageDataRequest(this, 1039);
}

	 	public GamePerLoginRequest GetPerLoginRequest(){
    return new GamePerLoginRequest(this, 1001);
}

	 	/// <summary>
	 	/// 1682 lies in 1670 to 1689, and each value there is used once by a type whose name
	 	/// contains Pet. PetPackageToBox 1670 and PetBoxToPackage 1671 open that run. LearnPetSkill
	 	/// 1675, SetPetName 1680, SetSecondPet 1684, UnlockPetBox 1685 and GetPetFormationData 1686
	 	/// sit within it, and SetFomationEyePet 1689 closes it.
	 	/// </summary>
	 	public GamePetBattleRequest GetPetBattleRequest(){
    return new GamePetBattleRequest(this, 1682);
}

	 	public GamePetBoxToPackageRequest GetPetBoxToPackageRequest(){
    return new GamePetBoxToPackageRequest(this, 1671);
}

	 	public GamePetDestroyRequest GetPetDestroyRequest(){
    return new GamePetDestroyRequest(this, 1679);
}

	 	public GamePetDevelopRequest GetPetDevelopRequest(){
    return new GamePetDevelopRequest(this, 1672);
}

	 	public GamePetFomationEyeRestructRequest GetPetFomationEyeRestructRequest(){
    return new GamePetFomationEyeRestructRequest(this, 1687);
}

	 	public GamePetFomationEyeRestructReplaceRequest GetPetFomationEyeRestructReplaceRequest(){
    return new GamePetFomationEyeRestructReplaceRequest(this, 1688);
}

	 	public GamePetPackageToBoxRequest GetPetPackageToBoxRequest(){
    return new GamePetPackageToBoxRequest(this, 1670);
}

	 	public GamePetRestRequest GetPetRestRequest(){
    return new GamePetRestRequest(this, 1683);
}

	 	public GamePetSkillLockRequest GetPetSkillLockRequest(){
    return new GamePetSkillLockRequest(this, 1677);
}

	 	public GamePetSkillUnlockRequest GetPetSkillUnlockRequest(){
    return new GamePetSkillUnlockRequest(this, 1678);
}

	 	public GamePetSkillUpgradeRequest GetPetSkillUpgradeRequest(){
    return new GamePetSkillUpgradeRequest(this, 1676);
}

	 	public GamePetUpgradeRequest GetPetUpgradeRequest(){
    return new GamePetUpgradeRequest(this, 1681);
}

	 	public GamePetWashRequest GetPetWashRequest(){
    return new GamePetWashRequest(this, 1673);
}

	 	public GamePetWashReplaceRequest GetPetWashReplaceRequest(){
    return new GamePetWashReplaceRequest(this, 1674);
}

	 	/// <summary>
	 	/// PingGame 1009 and PingZone 1010 are adjacent in value as well as in the file, a case
	 	/// where file order and values agree.
	 	/// </summary>
	 	public GamePingGameRequest GetPingGameRequest(){
    return new GamePingGameRequest(this, 1009);
}

	 	public GamePingZoneRequest GetPingZoneRequest(){
    return new GamePingZoneRequest(this, 1010);
}

	 	public GamePlayerDalayDataRequest GetPlayerDalayDataRequest(){
    return new GamePlayerDalayDataRequest(this, 1036);
}

	 	public GamePlayerMoveRequest GetPlayerMoveRequest(){
    return new GamePlayerMoveRequest(this, 1050);
}

	 	public GamePlayerSocialRequest GetPlayerSocialRequest(){
    return new GamePlayerSocialRequest(this, 1038);
}

	 	public GameQueryInfoRequest GetQueryInfoRequest(){
    return new GameQueryInfoRequest(this, 1871);
}

	 	public GameQueryPlayerBaseInfoRequest GetQueryPlayerBaseInfoRequest(){
    return new GameQueryPlayerBaseInfoRequest(this, 1890);
}

	 	public GameQueryPlayerStatusRequest GetQueryPlayerStatusRequest(){
    return new GameQueryPlayerStatusRequest(this, 1666);
}

	 	public GameQueryStuckLevelRequest GetQueryStuckLevelRequest(){
    return new GameQueryStuckLevelRequest(this, 2080);
}

	 	public GameQuickBuyItemRequest GetQuickBuyItemRequest(){
    return new GameQuickBuyItemRequest(this, 1275);
}

	 	public GameQuitGroupRequest GetQuitGroupRequest(){
    return new GameQuitGroupRequest(this, 1602);
}

	 	public GameQuitLeagueRequest GetQuitLeagueRequest(){
    return new GameQuitLeagueRequest(this, 1846);
}

	 	public GameQuitMarketRequest GetQuitMarketRequest(){
    return new GameQuitMarketRequest(this, 1303);
}

	 	/// <summary>
	 	/// RankList 1980, RankData 1981 and GetRoleRank 1982 form a run apart from EnterRank 1004.
	 	/// The Stronger methods follow at 1990, 1992 and 1993, with 1991 not used here.
	 	/// </summary>
	 	public GameRankDataRequest GetRankDataRequest(){
    return new GameRankDataRequest(this, 1981);
}

	 	public GameRankListRequest GetRankListRequest(){
    return new GameRankListRequest(this, 1980);
}

	 	public GameReadMailRequest GetReadMailRequest(){
    return new GameReadMailRequest(this, 1510);
}

	 	public GameReceiveOnlineRewardRequest GetReceiveOnlineRewardRequest(){
    return new GameReceiveOnlineRewardRequest(this, 1310);
}

	 	/// <summary>
	 	/// Reconnect 1011 sits next to GetReconnectToken 1012 in value, even though the two methods
	 	/// are far apart in the file.
	 	/// </summary>
	 	public GameReconnectRequest GetReconnectRequest(){
    return new GameReconnectRequest(this, 1011);
}

	 	public GameRecycleItemRequest GetRecycleItemRequest(){
    return new GameRecycleItemRequest(this, 1056);
}

	 	public GameRefresh1v1ListRequest GetRefresh1v1ListRequest(){
    return new GameRefresh1v1ListRequest(this, 1924);
}

	 	public GameRefuseGroupApplyRequest GetRefuseGroupApplyRequest(){
    return new GameRefuseGroupApplyRequest(this, 1617);
}

	 	/// <summary>
	 	/// Values in this class range from 1001, for PerLogin, to this 2450, the highest one passed
	 	/// by any factory here.
	 	/// </summary>
	 	public GameReqDelPkValRequest GetReqDelPkValRequest(){
    return new GameReqDelPkValRequest(this, 2450);
}

	 	public GameReqReliveRequest GetReqReliveRequest(){
    return new GameReqReliveRequest(this, 1667);
}

	 	public GameRequestBattleListRequest GetRequestBattleListRequest(){
    return new GameRequestBattleListRequest(this, 1711);
}

	 	public GameRequestEnterObRequest GetRequestEnterObRequest(){
    return new GameRequestEnterObRequest(this, 1033);
}

	 	public GameRequestLeaveObRequest GetRequestLeaveObRequest(){
    return new GameRequestLeaveObRequest(this, 1034);
}

	 	public GameRequestSignInRequest GetRequestSignInRequest(){
    return new GameRequestSignInRequest(this, 1712);
}

	 	public GameRequestSignOutRequest GetRequestSignOutRequest(){
    return new GameRequestSignOutRequest(this, 1713);
}

	 	public GameReset1v1ChallengeTimeRequest GetReset1v1ChallengeTimeRequest(){
    return new GameReset1v1ChallengeTimeRequest(this, 1926);
}

	 	public GameRewardRecoverRequest GetRewardRecoverRequest(){
    return new GameRewardRecoverRequest(this, 1947);
}

	 	public GameRoleListRequest GetRoleListRequest(){
    return new GameRoleListRequest(this, 1032);
}

	 	public GameSaveClientDataRequest GetSaveClientDataRequest(){
    return new GameSaveClientDataRequest(this, 1008);
}

	 	public GameSearchPlayerListRequest GetSearchPlayerListRequest(){
    return new GameSearchPlayerListRequest(this, 1524);
}

	 	public GameSelectRoleRequest GetSelectRoleRequest(){
    return new GameSelectRoleRequest(this, 1031);
}

	 	public GameSellItemToSystemRequest GetSellItemToSystemRequest(){
    return new GameSellItemToSystemRequest(this, 1274);
}

	 	public GameSendAiCommondRequest GetSendAiCommondRequest(){
    return new GameSendAiCommondRequest(this, 1661);
}

	 	public GameSendMarryInviteRequest GetSendMarryInviteRequest(){
    return new GameSendMarryInviteRequest(this, 2343);
}

	 	public GameSendMessageRequest GetSendMessageRequest(){
    return new GameSendMessageRequest(this, 1550);
}

	 	public GameSetAutoFightRequest GetSetAutoFightRequest(){
    return new GameSetAutoFightRequest(this, 2220);
}

	 	public GameSetFomationEyePetRequest GetSetFomationEyePetRequest(){
    return new GameSetFomationEyePetRequest(this, 1689);
}

	 	public GameSetGoblinTravelBeginTimeRequest GetSetGoblinTravelBeginTimeRequest(){
    return new GameSetGoblinTravelBeginTimeRequest(this, 2212);
}

	 	public GameSetGroupAutoAgreeRequest GetSetGroupAutoAgreeRequest(){
    return new GameSetGroupAutoAgreeRequest(this, 1620);
}

	 	public GameSetGroupAutoMapAgreeRequest GetSetGroupAutoMapAgreeRequest(){
    return new GameSetGroupAutoMapAgreeRequest(this, 1630);
}

	 	public GameSetGroupAutoMatchRequest GetSetGroupAutoMatchRequest(){
    return new GameSetGroupAutoMatchRequest(this, 1609);
}

	 	public GameSetLeagueEnounceRequest GetSetLeagueEnounceRequest(){
    return new GameSetLeagueEnounceRequest(this, 1847);
}

	 	public GameSetLeagueNameRequest GetSetLeagueNameRequest(){
    return new GameSetLeagueNameRequest(this, 1848);
}

	 	public GameSetLeagueRightRequest GetSetLeagueRightRequest(){
    return new GameSetLeagueRightRequest(this, 1849);
}

	 	public GameSetLeagueTitleRequest GetSetLeagueTitleRequest(){
    return new GameSetLeagueTitleRequest(this, 1850);
}

	 	/// <summary>
	 	/// SetLightEffect 1265, UnlockLightEffect 1266 and OffLightEffect 1267 follow one another.
	 	/// SetLightEffectLevel, however, uses 1261, between ActiveEquipSuit 1260 and DepositItem
	 	/// 1262.
	 	/// </summary>
	 	public GameSetLightEffectRequest GetSetLightEffectRequest(){
    return new GameSetLightEffectRequest(this, 1265);
}

	 	public GameSetLightEffectLevelRequest GetSetLightEffectLevelRequest(){
    return new GameSetLightEffectLevelRequest(this, 1261);
}

	 	public GameSetMarryTimeRequest GetSetMarryTimeRequest(){
    return new GameSetMarryTimeRequest(this, 2342);
}

	 	public GameSetPetNameRequest GetSetPetNameRequest(){
    return new GameSetPetNameRequest(this, 1680);
}

	 	public GameSetPlayerHeadRequest GetSetPlayerHeadRequest(){
    return new GameSetPlayerHeadRequest(this, 2291);
}

	 	public GameSetPlayerTitleRequest GetSetPlayerTitleRequest(){
    return new GameSetPlayerTitleRequest(this, 2041);
}

	 	public GameSetPushtokenRequest GetSetPushtokenRequest(){
    return new GameSetPushtokenRequest(this, 1003);
}

	 	public GameSetRideMountRequest GetSetRideMountRequest(){
    return new GameSetRideMountRequest(this, 1697);
}

	 	public GameSetSecondPetRequest GetSetSecondPetRequest(){
    return new GameSetSecondPetRequest(this, 1684);
}

	 	public GameShopBuyItemRequest GetShopBuyItemRequest(){
    return new GameShopBuyItemRequest(this, 1273);
}

	 	public GameSkillLearnRequest GetSkillLearnRequest(){
    return new GameSkillLearnRequest(this, 1061);
}

	 	public GameSkillUpgradeRequest GetSkillUpgradeRequest(){
    return new GameSkillUpgradeRequest(this, 1062);
}

	 	public GameSocialSendFlowerRequest GetSocialSendFlowerRequest(){
    return new GameSocialSendFlowerRequest(this, 1535);
}

	 	public GameSocialSendItemRequest GetSocialSendItemRequest(){
    return new GameSocialSendItemRequest(this, 1530);
}

	 	public GameSortPackgeRequest GetSortPackgeRequest(){
    return new GameSortPackgeRequest(this, 1271);
}

	 	public GameSpecialShopBuyRequest GetSpecialShopBuyRequest(){
    return new GameSpecialShopBuyRequest(this, 1960);
}

	 	public GameStallBuyItemRequest GetStallBuyItemRequest(){
    return new GameStallBuyItemRequest(this, 1405);
}

	 	public GameStallFollowOperateRequest GetStallFollowOperateRequest(){
    return new GameStallFollowOperateRequest(this, 1404);
}

	 	public GameStallIdInfoListRequest GetStallIdInfoListRequest(){
    return new GameStallIdInfoListRequest(this, 1408);
}

	 	public GameStallInfoListRequest GetStallInfoListRequest(){
    return new GameStallInfoListRequest(this, 1400);
}

	 	public GameStallOffSaleRequest GetStallOffSaleRequest(){
    return new GameStallOffSaleRequest(this, 1407);
}

	 	public GameStallOnSaleRequest GetStallOnSaleRequest(){
    return new GameStallOnSaleRequest(this, 1406);
}

	 	public GameStartBonusRequest GetStartBonusRequest(){
    return new GameStartBonusRequest(this, 2360);
}

	 	public GameStartLeagueVoteRequest GetStartLeagueVoteRequest(){
    return new GameStartLeagueVoteRequest(this, 1860);
}

	 	public GameStartMarryPartyRequest GetStartMarryPartyRequest(){
    return new GameStartMarryPartyRequest(this, 2344);
}

	 	/// <summary>
	 	/// The stone methods take 1281 to 1284: StoneUp 1281, StoneDrop 1282, StoneCompose 1283 and
	 	/// StoneUpgrade 1284.
	 	/// </summary>
	 	public GameStoneComposeRequest GetStoneComposeRequest(){
    return new GameStoneComposeRequest(this, 1283);
}

	 	public GameStoneDropRequest GetStoneDropRequest(){
    return new GameStoneDropRequest(this, 1282);
}

	 	public GameStoneUpRequest GetStoneUpRequest(){
    return new GameStoneUpRequest(this, 1281);
}

	 	public GameStoneUpgradeRequest GetStoneUpgradeRequest(){
    return new GameStoneUpgradeRequest(this, 1284);
}

	 	public GameStorePackageRequest GetStorePackageRequest(){
    return new GameStorePackageRequest(this, 1037);
}

	 	public GameStrongerListRequest GetStrongerListRequest(){
    return new GameStrongerListRequest(this, 1990);
}

	 	public GameSyncPlayerRequest GetSyncPlayerRequest(){
    return new GameSyncPlayerRequest(this, 1006);
}

	 	public GameSyncZoneDataRequest GetSyncZoneDataRequest(){
    return new GameSyncZoneDataRequest(this, 1701);
}

	 	/// <summary>
	 	/// The talisman methods use 1293 to 1297, in the value order Up, Drop, Appraise, Recoin and
	 	/// Decompose.
	 	/// </summary>
	 	public GameTalismanAppraiseRequest GetTalismanAppraiseRequest(){
    return new GameTalismanAppraiseRequest(this, 1295);
}

	 	public GameTalismanDecomposeRequest GetTalismanDecomposeRequest(){
    return new GameTalismanDecomposeRequest(this, 1297);
}

	 	public GameTalismanDropRequest GetTalismanDropRequest(){
    return new GameTalismanDropRequest(this, 1294);
}

	 	public GameTalismanRecoinRequest GetTalismanRecoinRequest(){
    return new GameTalismanRecoinRequest(this, 1296);
}

	 	public GameTalismanUpRequest GetTalismanUpRequest(){
    return new GameTalismanUpRequest(this, 1293);
}

	 	public GameTalkGroupDismissRequest GetTalkGroupDismissRequest(){
    return new GameTalkGroupDismissRequest(this, 1885);
}

	 	public GameTalkGroupInsertRequest GetTalkGroupInsertRequest(){
    return new GameTalkGroupInsertRequest(this, 1882);
}

	 	public GameTalkGroupListRequest GetTalkGroupListRequest(){
    return new GameTalkGroupListRequest(this, 1884);
}

	 	public GameTalkGroupRemoveRequest GetTalkGroupRemoveRequest(){
    return new GameTalkGroupRemoveRequest(this, 1883);
}

	 	public GameTaskTimeoutRequest GetTaskTimeoutRequest(){
    return new GameTaskTimeoutRequest(this, 1503);
}

	 	/// <summary>
	 	/// TowerChallenge 2030 and TowerQuickChallenge 2031 are adjacent in both file order and
	 	/// value.
	 	/// </summary>
	 	public GameTowerChallengeRequest GetTowerChallengeRequest(){
    return new GameTowerChallengeRequest(this, 2030);
}

	 	public GameTowerQuickChallengeRequest GetTowerQuickChallengeRequest(){
    return new GameTowerQuickChallengeRequest(this, 2031);
}

	 	public GameTransToRequest GetTransToRequest(){
    return new GameTransToRequest(this, 1043);
}

	 	public GameTransferGroupLeaderRequest GetTransferGroupLeaderRequest(){
    return new GameTransferGroupLeaderRequest(this, 1608);
}

	 	public GameUnlockGoblinBoxRequest GetUnlockGoblinBoxRequest(){
    return new GameUnlockGoblinBoxRequest(this, 2207);
}

	 	public GameUnlockLightEffectRequest GetUnlockLightEffectRequest(){
    return new GameUnlockLightEffectRequest(this, 1266);
}

	 	public GameUnlockPackageCellRequest GetUnlockPackageCellRequest(){
    return new GameUnlockPackageCellRequest(this, 2101);
}

	 	public GameUnlockPetBoxRequest GetUnlockPetBoxRequest(){
    return new GameUnlockPetBoxRequest(this, 1685);
}

	 	public GameUnlockPlayerHeadRequest GetUnlockPlayerHeadRequest(){
    return new GameUnlockPlayerHeadRequest(this, 2292);
}

	 	public GameUnlockStallBoothRequest GetUnlockStallBoothRequest(){
    return new GameUnlockStallBoothRequest(this, 1409);
}

	 	public GameUpgradeLeagueBuildingRequest GetUpgradeLeagueBuildingRequest(){
    return new GameUpgradeLeagueBuildingRequest(this, 1853);
}

	 	public GameUseItemRequest GetUseItemRequest(){
    return new GameUseItemRequest(this, 1051);
}

	 	public GameUseSkillRequest GetUseSkillRequest(){
    return new GameUseSkillRequest(this, 1060);
}

	 	public GameWithdrawItemRequest GetWithdrawItemRequest(){
    return new GameWithdrawItemRequest(this, 1263);
}

	 	/// <summary>
	 	/// WorldBossInfo, with 2240, is the last factory, and the class ends after it with no other
	 	/// members. A new request type only needs one more method of the same two-line shape,
	 	/// placed by its type name, with its own integer.
	 	/// </summary>
	 	public GameWorldBossInfoRequest GetWorldBossInfoRequest(){
    return new GameWorldBossInfoRequest(this, 2240);
}



}
