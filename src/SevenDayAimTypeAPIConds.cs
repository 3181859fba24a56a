using System.Collections.Generic;
/// <summary>
/// Seven-day aim group: flags a group of aims (not a shop group) with an aim reached but not yet
/// claimed.
/// </summary>
public class SevenDayAimTypeAPIConds : SystemAPICondBaseModel
{
    SevenAimTypeModel aimType;

    protected override bool DoExecute()
    {
        aimType = datum as SevenAimTypeModel;
        if (aimType == null || aimType.shopId != 0)
        {
            return false;
        }
        List<SevenAimModel> aims = TargetService.GetAimListByDayClassify(aimType.day, aimType.classify);
        return aims != null && aims.Exists(x => x != null && x.sevenAnimType == SevenAimType.reached);
    }
}
