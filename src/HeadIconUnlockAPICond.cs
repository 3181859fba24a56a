
//ŋÉŌÔÄÃīōŌÂŨÔžšØĐūÞÍž±ę
public class HeadIconUnlockAPICond : SystemAPICondBaseModel
{
    PlayerHeadIconModel headModel;

    protected override bool DoExecute()
    {
        headModel = datum as PlayerHeadIconModel;
        // A locked head icon whose career mask includes the player's career is unlockable when its
        // condition model, found by conditionId, reports IsValid. A missing condition gives false.
        if (headModel != null && !headModel.unlock && MathHelper.ContainCareer(headModel.careerMask, ZoneObjectService.selfCareer))
        {
            PlayerHeadIconConditionModel conModel = SetService.gPlayerHeadIconConditionModelSet.GetModel(headModel.conditionId);
            if (conModel != null)
            {
                return conModel.IsValid();
            }
        }

        return false;
    }
}
