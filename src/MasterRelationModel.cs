/*
 * Models one mentor relation keyed by the other player's uid. Level, name, career and sex are
 * looked up through FriendService on each read and fall back to 0 or empty when no friend data
 * exists. The Check methods build an OperationResult in which each test runs only while the result
 * is still a success, so the first failing condition is the one reported. The matching action
 * methods send requests through GameFacade, and none of them calls its Check method first.
 */
using System.Collections.Generic;
using GameSprotoType;

[InstModel("asd", typeof(string), true)]
public class MasterRelationModel : ModelBase
{
    public int relationType; //1.导师 2.弟子
    public int taskGroupId;
    public int taskRewardId;
    public PlayerDropModel taskReward;
    public int feedBack;
    public int manualLevel;
    public int autoLevel;
    public List<MasterTaskModel> taskList = new List<MasterTaskModel>();
    public List<MasterTaskModel> achieveList = new List<MasterTaskModel>();

    public string playerGuid{
        get
        {
            return uid;
        }
    }
    /// <summary>
    /// Not cached: each property read below calls GetFriendModel again, up to twice per property.
    /// </summary>
    public FriendModel fm{
        get
        {
            return Singleton<FriendService>.instance.GetFriendModel(playerGuid);
        }
    }
    public int playerLevel
    {
        get {
            if (fm != null && fm.objLiteModel != null)
            {
                return fm.objLiteModel.playerLevel;
            }

            return 0;
        }
    }
    public string playerName
    {
        get
        {
            if (fm != null && fm.objLiteModel != null)
            {
                return fm.objLiteModel.playerName;
            }
            return string.Empty;
        }
    }
    public int playerCareer
    {
        get
        {
            if (fm != null && fm.objLiteModel != null)
            {
                return fm.objLiteModel.playerCareer;
            }
            return 0;
        }
    }
    public int playerSex
    {
        get
        {
            if (fm != null && fm.objLiteModel != null)
            {
                return fm.objLiteModel.playerSex;
            }
            return 0;
        }
    }
    /// <summary>
    /// Read once when the type is initialised, so later changes to the Formula value are not picked
    /// up.
    /// </summary>
    private static int publishCost = Formula.FMA_MATSTER_TASK_CONSUME;
    /// <summary>
    /// Checks run in order: relation type, then no task already published, then enough consume
    /// items. For example, with tasks already published the item count is never examined.
    /// </summary>
    public OperationResult CheckCanPublishTask()
    {
        OperationResult or = new OperationResult();
        if (relationType != 2)
        {//师傅发布弟子的任务， 自己只能发布师傅的任务
            or.result = OperationResultEnum.cantPublishMasterTask;
        }
        if (or.success && taskList.Count > 0)
        {//已经发布了任务
            or.result = OperationResultEnum.taskPublished;
        }
        // Counts the item across all bind types. When it is short, the result also carries the
        // needed count, the item id and its config so the caller can show what is missing.
        if (or.success && PackageService.GetItemCountById(Formula.FMA_MATSTER_TASK_CONSUME_ITEMID, itemBindType.all, true) < publishCost)
        {//材料不足
            or.result = OperationResultEnum.needItemCount;
            or.NeedItemCount = publishCost;
            or.needItemId = Formula.FMA_MATSTER_TASK_CONSUME_ITEMID;
            or.needItem = ItemService.FindElseCreateItemCfg(or.needItemId);
        }
        return or;
    }

    public void PublishTask()
    {
        GameFacade.QuestPublishEverydayTask(playerGuid);
    }

    /// <summary>
    /// Applies no condition and returns a freshly created OperationResult.
    /// </summary>
    public OperationResult CheckCanDelRelation()
    {
        OperationResult or = new OperationResult();

        return or;
    }

    public void DelRelation()
    {
        // Sends the player guid together with the fixed argument 2.
        GameFacade.QuestManageMasterRelation(playerGuid, 2);
    }

    /// <summary>
    /// Succeeds only when at least one task exists and every task is committed. For example, with
    /// three tasks of which one is still accepted, the loop stops at that task and reports
    /// taskUnfinish.
    /// </summary>
    public OperationResult CheckCanGetEverydayReward()
    {
        OperationResult or = new OperationResult();

        if (taskList.Count == 0)
        {//任务未发布
            or.result = OperationResultEnum.taskNotPublished;
        }
        if (or.success)
        {
            for (int i = 0, c = taskList.Count; i < c; i++)
            {
                if (taskList[i].state != TaskStateModel.TaskState.commited)
                {
                    or.result = OperationResultEnum.taskUnfinish;
                    break;
                }
            }
        }



        return or;
    }

    public void GetEverydayReward()
    {
        GameFacade.QuestGetMasterEverydayAward(playerGuid);
    }
}
