
/// <summary>
/// ŋÉŌÔąĢļ§ŨÔžšŌ°ÉÏ°ÉŧōĖīīÚīÉžśĻâđč °ÉŧōŋÉŌÔŧōąĢļ§
/// 2016-10-12 ŨåļĶĀÎđâŧē
/// </summary>
public class LightEffectAPIConds : SystemAPICondBaseModel
{
    LightEffectModel light;

    protected override bool DoExecute()
    {
        light = datum as LightEffectModel;

        // Only an effect for the player's own career that is not permanently unlocked qualifies,
        // and isCanUnLock then decides. Other datum types give false.
        if (light != null && light.career == ZoneObjectService.selfCareer && light.nowUnclockState != NowUnclockState.UnLock_Permanent)
        {
            return light.isCanUnLock();
        }

        return false;
    }
}
