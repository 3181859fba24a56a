/*
 * Package window tab that binds the player's own zone object and, on enable, reparents the shared
 * left content panel under itself and shows it.
 */
using UnityEngine;

public class PackageWin_Task : FragmentModel
{
    public PackageWin_LeftContent leftContent;

    public PackageView_AdapterBorad adapter;

    protected override void Awake()
    {
        base.Awake();
        datum = ZoneObjectService.SelfObject;
    }

    protected override void DoEnable()
    {
        leftContent.transform.parent = transform;
        SetGameObjectState(leftContent, true);           
        base.DoEnable();
    }
}
