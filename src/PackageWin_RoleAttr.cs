/*
 * Package window tab that binds the player's own zone object, moves the shared left content panel
 * under itself when enabled, and refreshes its attribute view with that object.
 */
using UnityEngine;

public class PackageWin_RoleAttr : FragmentModel
{
    public RoleAttrInfo mRoleAttrInfo;

    public PackageWin_LeftContent leftContent;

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

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        mRoleAttrInfo.datum = ZoneObjectService.SelfObject;
    }
}
