using System.Collections.Generic;
/// <summary>
/// Seven-day target entry: flags an open day with an aim reached but not yet claimed.
/// </summary>
public class SevenDayTargetAPIConds : SystemAPICondBaseModel
{
    SevenTargetModel target;

    protected override bool DoExecute()
    {
        target = datum as SevenTargetModel;
        if (target == null || target.currType == SevenTargetType.unlocking)
        {
            return false;
        }
        List<SevenAimModel> aims = TargetService.GetAimListByDay(target.day, target.aimId);
        return aims != null && aims.Exists(x => x != null && x.sevenAnimType == SevenAimType.reached);
    }
}
