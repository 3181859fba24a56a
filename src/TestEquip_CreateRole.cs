/*
 * Creates the main actor through TestBase, then places it at the origin facing 180.
 */
using UnityEngine;

public class TestEquip_CreateRole : TestBase
{
    protected override void DoStart()
    {
        base.DoStart();
        RoleModel rm = CreateMainActor();
        rm.Born(Vector3.zero, 180);
    }

}
