/*
 * Line list board bound to MapService's shared line set; each rebuild lists every LineMapModel in
 * it.
 */
using UnityEngine;

public class SwitchLineAdapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        datum = MapService.myLineSet;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        data = MapService.myLineSet.GetAllModels().ConvertAll<ModelBase>(x => x);
    }
}
