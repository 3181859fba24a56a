/*
 * Lists the system group at the inspector-set position and rebuilds whenever SystemService raises
 * its dynamic data change event. The handler is removed before the base teardown runs.
 */
using UnityEngine;
public class SystemGroupDynamicAdapter : AdapterBase {
    public int position;

    protected override void Awake() {
        base.Awake();

        SystemService.onDynamicDataChangeEvt += Refresh;
    }

    protected override void DoOnDestroy() {
        SystemService.onDynamicDataChangeEvt -= Refresh;

        base.DoOnDestroy();
    }

    protected override void OnOrganizeData() {
        base.OnOrganizeData();

        data = SystemService.GetDynamicSysGroupByPos(position).ConvertAll<ModelBase>(x => x);
    }
}
