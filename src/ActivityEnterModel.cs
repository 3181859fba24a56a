/*
 * Config row for an activity-enter entry. On load it turns the reward string into item models and
 * goto_cmd into command models. ExecuteCmds runs those commands in parallel through CmdService and
 * keeps the returned executor, so the next run first passes it to RemoveParallelCmdExecutor.
 */
using System.Collections.Generic;

/// <summary>
/// 下一步跳转 模型
/// </summary>
[CSVModel( "conf_cli_activity_enter_activity_enter" )]
public class ActivityEnterModel : ModelBase
{
    [ModelField( "reward" )]
    public string rewardStr;
    [ModelField( "goto_cmd" )]
    public string gotoCmdStr; //下一步的跳转

    private List<ItemInfoModel> mRewardList;
    private List<CmdBaseModel> mGotoCmds;

    //当前执行的跳转指令
    private BaseCmdExecutor mExecutor;

    public List<ItemInfoModel> rewardList
    {
        get
        {
            return mRewardList;
        }
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        mGotoCmds = ParamCfgsLoader.LoadList<CmdBaseModel>( gotoCmdStr );

        MathHelper.ParseItemStr(rewardStr, out mRewardList);
    }

    public void ExecuteCmds()
    {
        // When goto_cmd parsed to nothing this does nothing, and any earlier executor is left as
        // it was.
        if ( mGotoCmds != null && mGotoCmds.Count > 0)
        {
            CmdService.RemoveParallelCmdExecutor( mExecutor );
            mExecutor = CmdService.ExecuteParallelCmds( mGotoCmds );
        }
    }

}
