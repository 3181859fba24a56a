
/// <summary>
/// ŧÖēōŋÉŌÔžĶļŋ
/// </summary>
public class MountUpgradeAPIConds : SystemAPICondBaseModel
{
    MountCurrRankModel curRank;
    MountRankModel rank;

    protected override bool DoExecute()
    {
        curRank = datum as MountCurrRankModel;
        if (curRank != null)
        {
            rank = curRank.rank;
            if (rank != null)
            {
                // The last model in gMountRankModelSet counts as the top rank, and the comparison
                // is by reference. A mount at that rank gives false.
                MountRankModel tempModel = SetService.gMountRankModelSet.GetModelAt(SetService.gMountRankModelSet.count - 1);
                if (rank != tempModel)
                {
                    // Below the top rank, a needLevel above the player's level blocks the upgrade.
                    // Otherwise the rank's consumeList must be met.
                    if (rank.needLevel > ZoneObjectService.selfLevel)//ĩČžļ2016-1-21ģÉïļÉúļÄ70ãĖ#
                    {
                        return false;
                    }
                    
                    OperationResult result = PackageService.CheckOperationMeetCost(rank.consumeList);

                    return result.success;
                }
            }
        }
        return false;
    }
}
