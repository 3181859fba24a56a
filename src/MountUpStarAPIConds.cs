
/// <summary>
/// ŋÉŌÔžĶļŋĖÚļßĩŠŨ°ÓÐA
/// </summary>
public class MountUpStarAPIConds : SystemAPICondBaseModel
{
    PlayerMountModel mount;

    protected override bool DoExecute()
    {
        mount = datum as PlayerMountModel;

        // A locked mount, or one without a next level model, gives false.
        if (mount != null && mount.unlock && mount.nextLevelModel != null)
        {
            // The level gate and the cost come from the current level model, not the next one. A
            // needLevel above the player's level gives false; otherwise its consumeList is checked
            // against the package.
            MountLevelModel current = mount.currLevelModel;

            if (current != null)
            {
                if (current.needLevel > ZoneObjectService.selfLevel)//ĩČžļ2016-1-21ģÉïļÉúļÄ70ãĖ#
                {
                    return false;
                }

                OperationResult result = PackageService.CheckOperationMeetCost(current.consumeList);

                return result.success;
            }
        }

        return false;
    }
}
