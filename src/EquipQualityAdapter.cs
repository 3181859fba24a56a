/*
 * Fills a list adapter with the equipment part definitions held by EquipmentService, sorted with
 * PartSort and cast to ModelBase. A null part list clears the data.
 */
using System.Collections.Generic;

public class EquipQualityAdapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();

        datum = EquipmentService.mEquipmentPartSet;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        EquipPartsSortDefSet tDef = datum as EquipPartsSortDefSet;
        // If datum is not an EquipPartsSortDefSet, data is left as it was.
        if (tDef == null) return;
        List<EquipPartsSortDef> list = tDef.GetAllModels();
        if (list != null)
        {
            list.Sort(new PartSort());
            data = list.ConvertAll<ModelBase>((x) => { return x; });
        }
        else
        {
            data = null;
        }
    }

}
