/*
 * Tracks one reach entry: UpdateData copies progress from a server reach_info, SetFinish marks it
 * done, and ExecuteCmds runs the goto commands parsed from config. Each state change notifies both
 * this model and the whole set.
 */
using System.Collections.Generic;
using GameSprotoType;
using JetBrains.Annotations;

[InstModel(configConst.CONF_CLI_REACH_REACH)]
public class EventReachModel : LiteModel
{

    /// <summary>
    /// 成就达成派发操作
    /// </summary>
    [ModelField(configConst.GOTO_CMD)]
    public string gotoCmdStr;

    public List<CmdBaseModel> gotoCmd;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // The config string is parsed into commands only after the fields are filled.
        gotoCmd = ParamCfgsLoader.LoadList<CmdBaseModel>(gotoCmdStr);
    }

    /// <summary>
    /// 运行时当前进度
    /// </summary>
    public int currValue;

    public int maxValue;

    /// <summary>
    /// 是否完成
    /// </summary>
    public bool finish;

    private BaseCmdExecutor mCmdExecutor;

    public void UpdateData(reach_info data)
    {
        if (data == null)
        {
            return;
        }
        currValue = (int)data.process_min;
        maxValue = (int)data.process_max;
        // A progress update always clears finish; SetFinish is the only place that sets it.
        finish = false;
        NotifyDatumChange();
        SetService.gEventReachModelSet.NotifyDataChange();
    }

    /// <summary>
    /// 设置获得成就
    /// </summary>
    public void SetFinish()
    {
        finish = true;
        NotifyDatumChange();
        SetService.gEventReachModelSet.NotifyDataChange();
    }

    public void ExecuteCmds()
    {
        // The previous run is removed from CmdService before a new one starts, so this model
        // tracks only its latest executor.
        CmdService.RemoveParallelCmdExecutor(mCmdExecutor);
        mCmdExecutor = CmdService.ExecuteParallelCmds(gotoCmd);
    }
}
