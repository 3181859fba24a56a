using System.Linq;

/// <summary>
/// The stall sheet's zones, one row each (the zone's first stall row), in the sheet's order.
/// </summary>
public class StallNestItemAdapter : AdapterBase  
{
    protected override void OnOrganizeData()
    {
        SetService.FillAllPlayerStallCfg(SetService.gPlayerStallCfgSet);
        data = SetService.gPlayerStallCfgSet.GetAllModels().GroupBy(x => x.stallZone).Select(x => (ModelBase)x.First()).ToList();
    }
}
