/*
 * Wraps one mentor task from the network: SetByNetParam copies status into both this model and the
 * linked TaskModel and resolves a description text. CheckCanGetAchieve then judges reward
 * eligibility from state and circle, and GetAchieve sends the claim using the task's config id.
 */
using GameSprotoType;

public class MasterTaskModel : LiteModelBase
{
    public MasterRelationModel player;
    public TaskModel task;
    public TaskStateModel.TaskState state;
    public TaskStateModel currStateModel;
    public TextModel descText;
    public int circle;
    public masterTaskType masterType;

    /// <summary>
    /// task must already be assigned, since it is used without a check. mrm is optional and may
    /// leave player null.
    /// </summary>
    public void SetByNetParam(GameSprotoType.task data, masterTaskType mType, MasterRelationModel mrm = null)
    {
        int taskUid = (int)data.id;

        player = mrm;
        masterType = mType;
        state = (TaskStateModel.TaskState)(int)data.status;  

        task.ChangeState((int)data.status);
        // The description is resolved only when the task has an accepted state and that state has
        // a non-zero desc id; otherwise descText keeps its previous value.
        if(task.acceptedStateId != 0)
        {
            int descId = CfgService.gTaskStateModelCSVCfgLoader.GetdescIdById(task.acceptedStateId);
            if(descId != 0){
                descText = SysDefService.GetTMById(descId);
            }
        }
    }

    /// <summary>
    /// A committed task passes. Any other state fails, and circle then selects the message: 0 gives
    /// achieveNotFinish, anything else gives achieveRewardGot.
    /// </summary>
    public OperationResult CheckCanGetAchieve()
    {
        OperationResult or = new OperationResult();

        if (state != TaskStateModel.TaskState.commited)
        {//任务未完成 
            or.result = OperationResultEnum.achieveNotFinish;
            if (circle != 0)
            {//如果这条已经领取了一次 又要进入这个接口 则是已领完
                or.result = OperationResultEnum.achieveRewardGot;
            }
        }

        return or;
    }

    public void GetAchieve(string playerGuid)
    {
        GameFacade.QeustGetMasterTeachingAchieveAward(playerGuid, task.cfgId);
    }
}
