/// <summary>
/// Lists all non-mutated pet map entries, highest quality first and then by ascending cfgId, sets
/// data to null when there are none, and after each view update clicks the selected item so the map
/// window shows it.
/// </summary>
public class PetWin_PetMap_PetAdapterBoard : AdapterBase
{
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        var list = PetService.GetAllNoMutatePetMapModels();
        if (list != null && list.Count > 0)
        {
            list.Sort((x, r) =>
            {
                int i = -x.quality.CompareTo(r.quality);
                if (i == 0)
                {
                    i = x.cfgId.CompareTo(r.cfgId);
                }
                return i;
            });
            data = list.ConvertAll<ModelBase>(x => x);
        }
        else { data = null; }
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        SimulationClickSel();
    }
}
