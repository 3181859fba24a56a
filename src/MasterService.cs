/*
 * Answers the local player's master/apprentice questions and sends master/apprentice requests to
 * the server. Relation records come from SetService.gMasterRelationModelSet, where relationType 1
 * marks the player's master and 2 marks each apprentice. The player's role is derived from those
 * records together with the player's level against Formula.FMA_PUPIL_MAX_LEVEL. The Check methods
 * inspect the current two-person group and return an OperationResult with the reason for any
 * failure. The request methods then pass the partner's guid and an operation code to
 * GameFacade.QuestManageMasterRelation. Reply handling turns curOpType into a text popup, and the
 * NPC command objects are cached in static fields.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameSprotoType;

/*
服务类之所以叫XX_Service是为了与设定类有一点符号区分
理解上可以将服务类理解为更上层的类型，所谓“服务”也集中体现在这里
*/

/// <summary>
/// 师徒服务类
/// 1.主要是对师徒业务流程等的处理
/// </summary>
public class MasterService : Singleton<MasterService> {

    /// <summary>
    /// Stays null until the first GetFeedBackRewards call fills it from table entry 0; after that
    /// the same object is returned and is not reloaded.
    /// </summary>
    private MasterTaskRewardModel feedBackReward;
    
    /// <summary>
    /// These command ids are passed as both arguments to SetService.FindElseCreateNPCCmdModel in
    /// AddMasterCmdToNPC.
    /// </summary>
    private static int relationIntroCmdId = 10000;

    private static int makeRelationCmdId = 10001;

    private static int graduateCmdId = 10002;

    private static int terminateAppCmdId = 10003;

    /// <summary>
    /// These static command objects stay null until AddMasterCmdToNPC has run.
    /// </summary>
    private static NPCCmdModel relationIntroCmd;

    private static NPCCmdModel makeRelationCmd;

    private static NPCCmdModel graduateCmd;

    private static NPCCmdModel terminateAppCmd;

    /// <summary>
    /// Text shown as the graduate command's name when UpdateMasterCMDToNPC runs for a player who
    /// counts as a master.
    /// </summary>
    private static int masterGraduateTextId = 230036;

    private static int masterQueryWinId = 9140001;

    /// <summary>
    /// The reply text ids are chosen in ShowBeApprenticeResult by agree or refuse and by whether
    /// the player counts as a master.
    /// </summary>
    private static int replySucceedTextId = 230003;

    private static int replySucceedMasterTextId = 230004;

    private static int replyFailTextId = 230005;

    private static int replyFailMasterTextId = 230005;

    /// <summary>
    /// OnOperationSucceed reads this; 3 shows the agree popup, 4 shows the refuse popup, and any
    /// other value shows nothing.
    /// </summary>
    public int curOpType = 0;

    /// <summary>
    /// 师徒关系设定集
    /// </summary>
    public MasterRelationModelSet set { get { return SetService.gMasterRelationModelSet; } }

    /// <summary>
    /// 师徒关系列表
    /// </summary>
    public List<MasterRelationModel> apprentice {
        get {
            // Queries the relation set again on every read, so repeated uses within one method run
            // repeated searches.
            return set.FindAllModel(x => x.relationType == 2);
        }
    }

    /// <summary>
    /// 已经有徒弟了 关系是否成立
    /// </summary>
    public bool hasApprentice {
        get {
            return apprentice != null && apprentice.Count > 0;
        }
    }

    /// <summary>
    /// 是否是徒弟：有师父，或者等级不超过徒弟等级上限
    /// </summary>
    public bool isApprentice {
        get {
            // With no master, the level decides: a level equal to FMA_PUPIL_MAX_LEVEL still counts
            // as apprentice, and one level above counts as master (see isMaster). A player who has
            // a master stays an apprentice whatever the level.
            return hasMaster || ZoneObjectService.selfLevel <= Formula.FMA_PUPIL_MAX_LEVEL;
        }
    }

    /// <summary>
    /// 获取师傅关系
    /// </summary>
    public MasterRelationModel master {
        get {
            // Returns the first record with relationType 1, or null; hasMaster is built on this.
            return set.FindModel(x => x.relationType == 1);
        }
    }

    /// <summary>
    /// 已经有师父了 关系是否成立
    /// </summary>
    public bool hasMaster {
        get {
            return master != null;
        }
    }

    /// <summary>
    /// 是否是师傅：有徒弟，或者等级超过徒弟等级上限
    /// </summary>
    public bool isMaster { get { return hasApprentice || ZoneObjectService.selfLevel > Formula.FMA_PUPIL_MAX_LEVEL; } }

    /// <summary>
    /// 单例的师徒任务奖励模型
    /// </summary>
    private MasterTaskRewardModelCSVCfgLoader rewardLoader{ 
        get {
            return CfgService.gMasterTaskRewardModelCSVCfgLoader;
        } 
    }
    /// <summary>
    /// 填充师徒任务进度里面的任务列表
    /// </summary>
    /// <param name="data"></param>
    private List<MasterTaskModel> FillTaskList(List<task> data, masterTaskType mType, MasterRelationModel mrm) {
        List<MasterTaskModel> list = new List<MasterTaskModel>();
        for (int i = 0, max = data.Count; i < max; i++) {
            MasterTaskModel taskModel = new MasterTaskModel();
            taskModel.SetByNetParam(data[i], mType, mrm);
            list.Add(taskModel);
        }
        return list;
    }
    /// <summary>
    /// 根据当前师徒是师傅还是徒弟 获取师徒关系列表
    /// </summary>
    /// <returns></returns>
    public List<MasterRelationModel> GetRelationList() {
        List<MasterRelationModel> list = null;
        // A master lists relationType 2 records (apprentices); anyone else lists relationType 1
        // (their master).
        int masterType = isMaster ? 2 : 1;
        list = set.FindAllModel(x => x.relationType == masterType);
        return list;
    }

    /// <summary>
    /// 根据guid 去找师傅关系 不管是谁的
    /// </summary>
    /// <param name="guid"></param>
    /// <returns></returns>
    public MasterRelationModel GetMasterRelation(string guid)
    {
        // Matches on playerGuid alone, whatever the relationType, so it finds the player as either
        // master or apprentice.
        return set.FindModel(x => x.playerGuid.Equals(guid));
    }

    /// <summary>
    /// 获取师徒反馈经验值奖励（首次调用时用本地表格初始化）
    /// </summary>
    /// <returns></returns>
    public List<MasterTaskRewardModel.FeedBackReward> GetFeedBackRewards() {
        // Filled lazily on the first call, so rewardLoader must already be loaded by then.
        if (feedBackReward == null) {
            feedBackReward = new MasterTaskRewardModel();
            rewardLoader.FillModelByEntryIndex(feedBackReward, 0);//根据读取CSV文件的数据，填充这个对象
        }
        return feedBackReward.feedBackRewards;
    }

    /// <summary>
    /// 获取师徒可得反馈经验值上限
    /// </summary>
    /// <returns></returns>
    public int GetMaxFeedBack() {
        List<MasterTaskRewardModel.FeedBackReward> rewards = GetFeedBackRewards();
        int max = 0;
        if (rewards != null && rewards.Count > 0)
        {
            // The cap is the max field of the last entry; a null or empty reward list gives 0.
            max = rewards[rewards.Count - 1].max;
        }
        return max;
    }

    /// <summary>
    /// 检测当前角色是否能继续收徒弟
    /// </summary>
    /// <returns></returns>
    public OperationResult CheckCanAddApprentice() {
        OperationResult result = new OperationResult();
        GameGroupModel group = GroupService.instance.myGroup;
        //得到创建师徒关系的队伍
        if (group != null) {
            // The group must have exactly FMA_NUM_2 members; a missing group fails with
            // groupNotExist.
            if (group.GroupMemberCount != Formula.FMA_NUM_2) {//组队成员数量
                result.result = OperationResultEnum.teamMemberCountNotMatch;//队伍人数不合适
            }
        }
        else {
            result.result = OperationResultEnum.groupNotExist;//队伍不存在
        }
        // This block runs only when the group checks passed, so group is non-null here.
        if (result.success) {
            //允许创建师徒关系的队伍那么
            string targetGuid = null;
            for (int i = 0, max = group.GroupMemberCount; i < max; i++) {
                GameGroupMemberModel member = group.groupMemberSet.GetModelAt(i);//得到组队成员
                if (member != null && !member.isSelf) {//如果该成员不是自己那么
                    targetGuid = member.uid; 
                    break;
                }
            }
            // targetGuid stays null if every member is null or is the player.
            ZoneObject playerObj = ZoneObjectService.GetZoneObject(targetGuid, false);//让ZoneObjectservice查找该玩家数据
            // Rejects a missing object, and also a lookup that resolves to the player.
            if (playerObj == null || playerObj.isSelf) {
                result.result = OperationResultEnum.noPlayerData;//没有那个玩家的数据
            }
            //验证这两个玩家是否存在师徒关系
            if (result.success && GetMasterRelation(targetGuid) != null) {
                result.result = OperationResultEnum.alreadyMasterRelation;
            }
            //验证双方中较低的等级是否在给定范围内
            if (result.success) {//如果以上检查还是成功（也就是没有失败）
                // Takes the lower of the two levels. For example, self at 30 and partner at 18
                // gives 18, which must lie within FMA_PUPIL_MIN_LEVEL to FMA_PUPIL_MAX_LEVEL.
                // needPlayerLevel reports the bound that was broken.
                int betterLevel = playerObj.level > ZoneObjectService.selfLevel ? ZoneObjectService.selfLevel : playerObj.level;
                //如果较低的等级小于规定的 那么就不能创建师傅关系
                if (betterLevel < Formula.FMA_PUPIL_MIN_LEVEL) {
                    result.result = OperationResultEnum.needPlayerLevel;//当前玩家等级不达标
                    result.needPlayerLevel = Formula.FMA_PUPIL_MIN_LEVEL;//需要的玩家的等级是
                }
                else if (betterLevel > Formula.FMA_PUPIL_MAX_LEVEL) {//如果较低的等级大于规定的 那么就不能创建师傅关系
                    result.result = OperationResultEnum.playerLevelOver;//当前玩家等级超出上限
                    result.needPlayerLevel = Formula.FMA_PUPIL_MAX_LEVEL;//徒弟的等级上限是
                }
            }
            //如果还是成功，那么就让师傅收取的徒弟的有上线，如果超出上线就不行
            if (result.success && apprentice != null&& apprentice.Count >= Formula.FMA_MAX_PUPIL_COUNT) {//达到最大数
                result.result = OperationResultEnum.apprenticeFull;
            }
        }
        return result;
    }

    /// <summary>
    /// 发起创建师徒关系的请求
    /// </summary>
    public void AddApprentice() {
        // Picks the partner the same way CheckCanAddApprentice does; the eligibility checks are in
        // that method, not here.
        string targetGuid = null;
        //循环组队里面的玩家 找出不是自己的uid就是对应的要创建关系的玩家uid
        GameGroupModel group = GroupService.instance.myGroup;
        for (int i = 0, max = group.GroupMemberCount; i < max; i++) {
            GameGroupMemberModel member = group.groupMemberSet.GetModelAt(i);
            if (member != null && !member.isSelf) {
                targetGuid = member.uid;
                break;
            }
        }

        //并将这里得到的uid通过GameFacade的静态方法，将消息包转发给网络服务并最终发送到游戏服务器上

        //Param1:当前玩家要建立师徒关系的另一个玩家的uuid
        //Param2:阐明当前玩家角色是
        GameFacade.QuestManageMasterRelation(targetGuid, 1);

    }
    
    /// <summary>
    /// 同意师徒关系请求
    /// </summary>
    /// <param name="guid">师徒关系对方玩家guid</param>
    public void AgreeMasterApply(string guid) {
        // Code 3 matches the curOpType value that OnOperationSucceed treats as agreement.
        GameFacade.QuestManageMasterRelation(guid, 3);
    }

    /// <summary>
    /// 拒绝师徒关系请求
    /// </summary>
    /// <param name="guid">师徒关系对方玩家guid</param>
    public void RefuseMasterApply(string guid) {
        // Code 4 matches the curOpType value that OnOperationSucceed treats as refusal.
        GameFacade.QuestManageMasterRelation(guid, 4);
    }

    /// <summary>
    /// 检查是否可以交付徒弟
    /// </summary>
    /// <returns></returns>
    public OperationResult CheckCanFinishApprenticeship() {
        OperationResult result = new OperationResult();
        // An apprentice needs no group; only its own level is checked against
        // FMA_MANUAL_FINISH_PUPIL_LEVEL.
        if (isApprentice) {
            if (ZoneObjectService.selfLevel < Formula.FMA_MANUAL_FINISH_PUPIL_LEVEL) {
                result.result = OperationResultEnum.needPlayerLevel;//角色等级不满足条件
                result.needPlayerLevel = Formula.FMA_MANUAL_FINISH_PUPIL_LEVEL;//需求等级为
            }
        } else {
            // A master needs a two-person group, and the check runs on the partner's level instead
            // of its own.
            GameGroupModel group = GroupService.instance.myGroup;
            if (group != null) {
                if (group.GroupMemberCount != Formula.FMA_NUM_2) {//组队人数不正确
                    result.result = OperationResultEnum.teamMemberCountNotMatch;
                }
            } 
            else {
                result.result = OperationResultEnum.groupNotExist;//组队不存在
            }
            if (result.success) {
                string targetGuid = null;
                for (int i = 0, max = group.GroupMemberCount; i < max; i++) {//找出组队中不是自己的成员
                    GameGroupMemberModel member = group.groupMemberSet.GetModelAt(i);
                    if (member != null && !member.isSelf) {
                        targetGuid = member.uid;
                        break;
                    }
                }
                ZoneObject playerObj = ZoneObjectService.GetZoneObject(targetGuid, false);
                if (playerObj == null) {
                    result.result = OperationResultEnum.noPlayerData;//角色数据
                }
                //这里只是检查以下 当前徒弟的等级要大于 Formula.FMA_MANUAL_FINISH_PUPIL_LEVEL
                if (result.success && playerObj.level < Formula.FMA_MANUAL_FINISH_PUPIL_LEVEL) {
                    result.result = OperationResultEnum.needPlayerLevel;//角色等级低于配置
                    result.needPlayerLevel = Formula.FMA_MANUAL_FINISH_PUPIL_LEVEL;
                }
            }
        }
        return result;
    }

    public void FinishApprenticeship() {
    }

    /// <summary>
    /// 获取交付徒弟的玩家名字
    /// </summary>
    public string GetFinishApprenticePlayerName() {
        string name = null;
        // An apprentice names its master. Otherwise the name comes from the first group member
        // whose uid is not selfUid, and it stays null when there is no group or no such member.
        if (hasMaster) {
            name = master.playerName;
        } else {
            GameGroupModel group = GroupService.instance.myGroup;
            if (group != null) {
                for (int i = 0, max = group.GroupMemberCount; i < max; i++) {
                    GameGroupMemberModel target = group.groupMemberSet.GetModelAt(i);
                    if (target == null) {
                        continue;
                    }
                    // Checks identity by comparing the uid with ZoneObjectService.selfUid, whereas
                    // the other group loops use member.isSelf.
                    if(target.uid.Equals(ZoneObjectService.selfUid) == false)
                    {
                        name = target.playerName;
                        break;
                    }
                }
            }
        }
        return name;
    }

    /// <summary>
    /// 添加师徒指令
    /// </summary>
    private void AddMasterCmdToNPC() {
        //把有特定指令的id 转换成对象 这样就可以供出去
        relationIntroCmd = SetService.FindElseCreateNPCCmdModel(relationIntroCmdId, relationIntroCmdId);
        makeRelationCmd = SetService.FindElseCreateNPCCmdModel(makeRelationCmdId, makeRelationCmdId);
        graduateCmd = SetService.FindElseCreateNPCCmdModel(graduateCmdId, graduateCmdId);
        terminateAppCmd = SetService.FindElseCreateNPCCmdModel(terminateAppCmdId, terminateAppCmdId);
    }
    /// <summary>
    /// 更新师徒指令在NPC头上的状态
    /// </summary>
    private void UpdateMasterCMDToNPC() {
        // Players who do not count as masters keep the existing graduate command name; this line
        // requires graduateCmd to have been assigned by AddMasterCmdToNPC.
        if (isMaster) {
            graduateCmd.nameText = SysDefService.GetTMById(masterGraduateTextId);
        }
    }
    /// <summary>
    /// 获取可解除师徒关系的徒弟列表 由师徒界面用
    /// </summary>
    /// <returns></returns>
    public List<AppTerminateApprentic> GetTermintateApps() {
        List<AppTerminateApprentic> list = new List<AppTerminateApprentic>();
        //如果有徒弟
        if (hasApprentice) {
            // Each apprentice relation is wrapped as the parent of a new entry; the list is empty
            // when there are no apprentices.
            for (int i = 0, max = apprentice.Count; i < max; i++) {
                AppTerminateApprentic app = new AppTerminateApprentic();//创建数据 把徒弟关系传进去 并将其加入一个列表
                app.parent = apprentice[i];
                list.Add(app);
            }
        }
        return list;
    }
    /// <summary>
    /// 当师徒请求操作成功 将当前玩家关系更新的信息提示
    /// </summary>
    private void OnOperationSucceed() {//师傅通过或拒绝申请回复
        string otherName = null;
        GameGroupModel group = GroupService.instance.myGroup;
        // With no group there is no partner name to show, so no popup appears.
        if (group == null) {
            return;
        }
        for (int i = 0, max = group.GroupMemberCount; i < max; i++) {
            GameGroupMemberModel target = group.groupMemberSet.GetModelAt(i);
            if (target == null) {
                continue;
            }
            if (target.isSelf == false) {
                otherName = target.playerName;
                break;
            }
        }
        // The partner's name may still be null here if the group held no other non-null member.
        if (curOpType == 3) {
            ShowBeApprenticeResult(true, otherName);
        }
       else if (curOpType == 4) {
            ShowBeApprenticeResult(false, otherName);
        }
    }
    /// <summary>
    /// 师傅的同意或拒绝会以弹出提示显示
    /// 按当前身份是师傅还是徒弟使用不同的提示内容
    /// </summary>
    /// <param name="agree"></param>
    public void ShowBeApprenticeResult(bool agree, string playerName) {
        int textId = 0;
        // The popup text depends on the player's current role, so the same reply shows different
        // text to master and apprentice.
        if (isMaster) {
            textId = agree ? replySucceedTextId : replyFailTextId;
        } else {
            textId = agree ? replySucceedMasterTextId : replyFailMasterTextId;
        }
        // The player name is passed as the single argument for the text.
        UIDefWinService.ShowPopHintByTextId(textId, new List<object>(1) { playerName });
    }

    /// <summary>
    /// 外部调用 触发 MasterService 清理引用
    /// </summary>
    public static void ClearUnvalidRef()
    {
        // Only touches the apprentice list when the singleton exists, so a call before creation
        // does nothing.
        if(instance != null)
        {
            CollectionsHelper.ClearUnvalidRefValue(instance.apprentice);
        }
    }
}
