/*
 * Runs a single transfer command and ends the scheme when it succeeds, when it fails, when follow
 * is closed, or when a map is entered. Only one executor is kept, and it is removed when the
 * scheme ends.
 */
using System.Collections.Generic;
using UnityEngine;

public class TeamTransScheme : RoleBaseScheme
{
    private BaseCmdExecutor mExecutor = null;
    private void ExecuteCmds(List<CmdBaseModel> cmds)
    {
        CmdService.RemoveParallelCmdExecutor(mExecutor);
        mExecutor = CmdService.ExecuteParallelCmds(cmds, (BaseCmdExecutor ce) =>
        {
            Completed();
            return;
        });
        // On failure, FollowWait is called on the group service before the scheme completes.
        mExecutor.onFailedEvts += (BaseCmdExecutor executor) =>
        {
            GroupService.FollowWait();
            Completed();
        };
    }

    public void Trans(int transferId, string mapGuid = null)
    {
        List<CmdBaseModel> cmds = new List<CmdBaseModel>();
        TransferAutoCmd transfer = new TransferAutoCmd();
        transfer.transferId = transferId;
        transfer.mapGuid = mapGuid;
        transfer.doCheck = false;
        transfer.ctrlLayer = 0;
        cmds.Add(transfer);
        ExecuteCmds(cmds);
    }

    protected override void DoInit()
    {
        base.DoInit();
        GroupService.onCloseFollowEvt += Completed;
        GameService.onEnterMapEvts += Completed;
    }

    protected override void DoFinal(BaseMind nextMind)
    {
        // Removes any transfer that is still running when the scheme ends.
        if (mExecutor != null)
        {
            CmdService.RemoveParallelCmdExecutor(mExecutor);
        }
        GroupService.onCloseFollowEvt -= Completed;
        GameService.onEnterMapEvts -= Completed;
        base.DoFinal(nextMind);
	}
}
