/*
 * Links an operation to the group-target config whose operationActivity matches the operation's
 * belongActivity. It builds commands from the cmdLanuageId text, filled with that config's cfgId,
 * or 0 when none matches. Outside a group, a click runs these commands; inside one, it applies the
 * target's id and level range to the group and opens the group window.
 */
using System.Collections.Generic;

public class OperationGroupView : OperationTargetBaseView 
{
    public int cmdLanuageId;
    private List<CmdBaseModel> cmds;

    private GameGroupTargetCfgModel mGrouptargetCfgModel = null;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        OperationModel model = datumAs<OperationModel>();
        if (model != null)
        {
            // A miss leaves mGrouptargetCfgModel null, which later skips the group limit change on
            // click.
            mGrouptargetCfgModel = SetService.gGameGroupTargetCfgModelSet.FindModel(x => { return x.operationActivity == model.belongActivity; });

            cmds = ParamCfgsLoader.LoadList<CmdBaseModel>(TextService.GetTextModelFinalText(cmdLanuageId, new List<object>() { mGrouptargetCfgModel != null ? mGrouptargetCfgModel.cfgId : 0 }));
        }
    }

    private BaseCmdExecutor mExecutor = null;
    protected override void OnClick()
    {
        base.OnClick();
        if (false == GroupService.instance.isInGroup())
        {
            // The previous executor is removed before a new run, so repeated clicks do not leave
            // several runs from this view active.
            CmdService.RemoveParallelCmdExecutor(mExecutor);
            mExecutor = CmdService.ExecuteParallelCmds(cmds);
        }
        else
        {
            if (mGrouptargetCfgModel != null)
            {
                GroupService.instance.myGroup.ChangeGroupLimitedInfo(mGrouptargetCfgModel.cfgId, mGrouptargetCfgModel.minLevel, mGrouptargetCfgModel.maxLevel);
            }
            UIDefWinService.OpenMyGroup();
        }
    }
}
