/*
 * Four activity-window hint checks, each casting the datum set before it runs to one model type
 * and returning true only when that model qualifies. A null datum, or one of another type, leaves
 * the cast null and the check returns false. The cast is stored in a field, but each run
 * overwrites it before reading it.
 */
using UnityEngine;
public class ActivityAPIConds : SystemAPICondBaseModel
{
    private PlayerActivepointModel model;

    protected override bool DoExecute()
    {
        model = datum as PlayerActivepointModel;
        // Passes when the shared activity point total has reached this reward's threshold and the
        // reward is not yet taken. For example, 60 points against a threshold of 50 with isGet
        // false gives true.
        if (model != null && Singleton<ActivityService>.instance.curActiviPoint >= model.activityPoint && !model.isGet)
        {
            return true;
        }
        return false;
    }
}
public class JoinActivityAPIConds : SystemAPICondBaseModel
{
    private PlayerActivityModel model;

    protected override bool DoExecute()
    {
        model = datum as PlayerActivityModel;
        // Every flag must hold at once, so a clicked activity stops showing the hint even while it
        // is open.
        if (model != null && model.isOpen && model.isOpenForSelf && !model.clicked && model.IsInActivityList && model.showRed)
        {
            return true;
        }
        return false;
    }

}
public class BattlefieldAPIConds : SystemAPICondBaseModel
{
    private PlayerBattlefieldModel battlefield;
    protected override bool DoExecute()
    {
        battlefield = datum as PlayerBattlefieldModel;
        if (battlefield != null && battlefield.openLevel <= ZoneObjectService.selfLevel)
        {
            // The activity record with type 22 supplies the count the item stock is compared to.
            // If it is missing, the check falls through to false.
            PlayerActivityModel model = SetService.gPlayerActivityModelSet.FindModel(x => x.type == 22);

            if (model != null)
                return battlefield.isOpening
                       && battlefield.battleType == 4
                       && PackageService.GetItemCountById(Formula.FMA_1V1_CHALLENGE_ITEM_ID, itemBindType.all, true) >= model.ActivityMaxCountAddVip;
        }
        return false;
    }
}
public class TowerAPIConds : SystemAPICondBaseModel
{
    private TowerCurrentModel currentTower;

    protected override bool DoExecute()
    {
        currentTower = datum as TowerCurrentModel;
        var model = ActivityService.GetActivityByType(20);
        if (model != null && model.openLevel <= ZoneObjectService.selfLevel && currentTower != null)
        {
            // && binds tighter than ||, so this reads (isDirty && layer == 0) || (quick challenge
            // still usable). For example, challengeMax 3 with challengeCount 3 fails the second
            // part.
            return currentTower.isDirty && currentTower.layer == 0 || (currentTower.quickChallengeAble && !currentTower.clicked && currentTower.challengeMax > currentTower.challengeCount);
        }
        return false;
    }
}
