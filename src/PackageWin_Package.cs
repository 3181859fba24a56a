/*
 * Package tab fragment bound to the self object. On each enable, it moves the shared left panel
 * under itself, shows it, and runs the auto-decompose check before the base enable.
 */
using UnityEngine;

public class PackageWin_Package : FragmentModel
{
    public PackageWin_LeftContent leftContent;

    protected override void Awake()
    {
        base.Awake();

        datum = ZoneObjectService.SelfObject;
    }

    protected override void DoEnable()
    {
        leftContent.transform.parent = this.transform;

        SetGameObjectState(leftContent,true);

        PackageService.CheckPackageAutoDecompose();
        base.DoEnable();
    }
}
