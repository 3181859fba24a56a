/// <summary>
/// Result of a precondition check. success is 0, so a check that finds nothing wrong leaves a new
/// result successful; every other value names the first condition that failed.
/// </summary>
public enum OperationResultEnum
{
    success = 0,                    //成功
    /// <summary>
    /// Members after success take implicit values in declaration order, so needPlayerLevel is 1 and
    /// the last member, noPlayerData, is 49. Inserting a member here shifts every later value.
    /// </summary>
    needPlayerLevel,                //需要达到的玩家的等级
    needPlayerCareer,               //转职不匹配
    needItemCount,                  //道具数量不足
    /// <summary>
    /// mailItemGot (4) and mailItemNoGot (42) are separate values, as are needItemCount (3) and
    /// itemHasNotEnough (47). A comparison against one does not match the other.
    /// </summary>
    mailItemGot,                    //邮件物品已领取
    notFriend,                      //非好友
    notEnemy,                       //非仇人
    notBlackList,                   //非黑名单
    /// <summary>
    /// isFriend, isEnemy and isBlackList (8 to 10) are distinct from notFriend, notEnemy and
    /// notBlackList (5 to 7).
    /// </summary>
    isFriend,                       //已经是好友
    isEnemy,                        //已经是仇人
    isBlackList,                    //已经是黑名单
    inGroup,                        //在队伍中
    notLeader,                      //不是队长
    notInGroup,                     //不在队伍中
    groupMemberFull,                //队伍成员已满
    isAutoMatching,                 //自动匹配中
    notSetGroupTarget,              //未选择队伍目标
    groupNotExist,                  //队伍不存在
    inOtherGroup,                   //对方已在其他队伍中
    groupLvLimit,                   //队伍等级限制
    cantPublishMasterTask,          //不能发布师徒任务
    taskPublished,                  //请完成已发布任务
    playerLevelOver,                //等级比徒弟高5级
    alreadyMasterRelation,          //已经建立师徒关系
    apprenticeFull,                 //徒弟数量已满
    achieveNotFinish,               //师门成就未完成
    achieveRewardGot,               //师门成就奖励已领取
    taskUnfinish,                   //师徒任务未完成
    hasSworn,                       //已经有结拜关系
    createSwornValidTime,           //结拜组队状态维持60秒
    notSwornHeader,                 //对方队长不是结拜组队队长
    /// <summary>
    /// isSwornHeader through swornMax take 31 to 34 from their position alone.
    /// </summary>
    isSwornHeader,
    noSwornBro,
    isSwornBro,
    swornMax,
    swornTaskPublished,             //结拜任务已发布
    taskNotPublished,               //结拜任务未接
    strenLvNotEnough,               //装备强化等级不满足
    polishAttrValueMax,             //装备属性达到上限
    cultureValueReachedUpperLimit,
    maxLimitBuy,
    levelMax,
    mailItemNoGot,
    noAppraisal,
    equipped,
    irreparable,
    duraMax,
    itemHasNotEnough,
    teamMemberCountNotMatch,        //队伍人数不合适
    noPlayerData,                   //没有那个玩家的数据
}
