
/// <summary>
/// ŋÉŌÔĘýĘÚÉúïļ
/// </summary>
public class MountDestinyAPIConds : SystemAPICondBaseModel 
{
    MountMountFateModel mountFate;

    protected override bool DoExecute()
    {
        mountFate = datum as MountMountFateModel;

        // With no next fate model there is nothing to upgrade, so the result is false. Otherwise
        // UpgradeMeetCond decides.
        if (mountFate != null && mountFate.nextFateModel != null)
        {
            return mountFate.UpgradeMeetCond;
        }
        return false;
    }
}
