using UnityEngine;

/// <summary>
/// Breaks the chain when the player is in no team; unless silent, the reason is shown.
/// </summary>
public class CheckTeamCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public bool silent;

    protected override void DoExecute()
    {
        base.DoExecute();
        if (!Singleton<GroupService>.instance.isInGroup())
        {
            if (!silent)
            {
                OperationResult result = new OperationResult();
                result.result = OperationResultEnum.notInGroup;
                UILogicService.ShowOperationResultTips(result);
            }
            SetToBreak(true);
        }
    }
}
