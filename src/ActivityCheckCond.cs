
/// <summary>
/// Passes only when the player's level reaches the open level configured for activityId; below it
/// the check fails and, if showHint is set, pops the activity-not-open hint.
/// </summary>
[ModelUniq(1327)]
public class ActivityCheckCond : CheckConditonBase
{
    [ModelFieldUniq(0)]
    public int activityId;

    protected override bool DoExecute()
    {
        int openLevel = CfgService.gPlayerActivityModelCSVCfgLoader.GetopenLevelById(this.activityId, 0);
        if (ZoneObjectService.selfLevel < openLevel)
        {
            if (this.showHint)
            {
                UIDefWinService.ShowPopHintByTextId(ErrorCode.ERR_ACTIVITY_NOT_OPEN, null);
            }
            return false;
        }
        return true;
    }
}
