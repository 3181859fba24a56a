/*
 * Action command whose role is its parent cast to RoleModel via parentAs.
 */
using UnityEngine;

public class RoleCmd : ActionCmdModel
{
    public RoleModel role
    {
        get { return this.parentAs<RoleModel>(); }
    }
}
