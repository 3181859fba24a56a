/*
 * Ties a model to a RoleModel and forwards that role's isCtrlled.
 */
using UnityEngine;

public class SubRoleModel : ModelBase
{
    public RoleModel role;

    public bool isCtrlled
    {
        get
        {
            return role.isCtrlled;
        }
    }
}
