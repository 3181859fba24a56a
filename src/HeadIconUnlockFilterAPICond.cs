/*
 * Lights a head icon filter tab when any icon in it can be unlocked. Icons are taken from the
 * whole set by career mask and by the filter's classify bit. The first locked one whose condition
 * model reports IsValid makes the result true.
 */
using System.Collections.Generic;

//ŋÉŌÔÄÃīōŌÂŨÔžšąęļïÍž±ę
public class HeadIconUnlockFilterAPICond : SystemAPICondBaseModel
{
    PlayerHeadIconFilterModel filterModel;
    List<PlayerHeadIconModel> heads;
    PlayerHeadIconModel headModel;

    protected override bool DoExecute()
    {
        filterModel = datum as PlayerHeadIconFilterModel;
        if (filterModel != null)
        {
            heads = SetService.gPlayerHeadIconModelSet.FindAllModel((x) =>
            {
                // The classify is passed one lower, so a filter with classify 3 is tested with 2
                // against classifyMask.
                return MathHelper.ContainCareer(x.careerMask, ZoneObjectService.selfCareer) &&
                    MathHelper.CalcuMask(x.classifyMask, filterModel.classify-1);
            });

            if (heads != null && heads.Count > 0)
            {
                for (int i = 0, lMax = heads.Count; i < lMax; i++)
                {
                    headModel = heads[i];
                    if (headModel != null && !headModel.unlock)
                    {
                        PlayerHeadIconConditionModel conModel = SetService.gPlayerHeadIconConditionModelSet.GetModel(headModel.conditionId);
                        if (conModel != null && conModel.IsValid())
                        {
                            return true;
                        }
                    }
                }
            }
        }

        return false;
    }
}
