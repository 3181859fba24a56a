/*
 * Compact task reference read from JSON config: after load it looks up the task's name id by cfgId
 * and the state's description id by stateId.
 */
using JetBrains.Annotations;

[JsonModel(configConst.TASK_MINI)]
public class TaskMiniModel : LiteModelBase
{

    /// <summary>
    /// 任务配置ID
    /// </summary>
    [ModelField(configConst.CFG_ID)]
    public int cfgId;

    /// <summary>
    /// 任务状态配置ID
    /// </summary>
    [ModelField(configConst.STATE_ID)]
    public int stateId;

    public int nameId
    {
        get;
        private set;
    }

    public int descId
    {
        get;
        private set;
    }

    protected override void DoCfgLoaded()
    {
        nameId = CfgService.gTaskModelCSVCfgLoader.GetnameIdById(cfgId);
        descId = CfgService.gTaskStateModelCSVCfgLoader.GetdescIdById(stateId);
    }
}
