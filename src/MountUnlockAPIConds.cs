
/// <summary>
/// ŋÉŌÔĩŧ°ŲąšŋíŋÉŌÔĩŧēōŋÉŌÔžĶĩŧĀ―
/// </summary>
public class MountUnlockAPIConds : SystemAPICondBaseModel
{
    PlayerMountModel mount;

    protected override bool DoExecute()
    {
        mount = datum as PlayerMountModel;
        
        // Only a locked mount qualifies. It is unlockable when CheckOperationMeetCost finds the
        // package meets its consumList.
        if (mount != null && !mount.unlock)
        {
            OperationResult result = PackageService.CheckOperationMeetCost(mount.consumList);
            return result.success;
        }

        return false;
    }
}
