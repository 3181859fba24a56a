/*
 * Runs one Lua script for several AI roles. On Start, when the main role has a view, every other
 * role is reparented under that view's transform so it moves with it. Then, if luaPath is set, the
 * group, the path and the serialized sprite string go to AIRoleService.
 */
using UnityEngine;
using XLua;

[LuaCallCSharp]
public class AIRoleGroup : MonoBehaviour
{
    public AIRole mainRole;
    public AIRole[] roles;
    public string luaPath;
    [SerializeField]
    [HideInInspector]
    private string mSprites = null;

    private void Start()
    {
        if (this.mainRole != null && this.mainRole.view != null)
        {
            Transform tf = this.mainRole.view.transform;
            for (int i = 0, imax = this.roles.Length; i < imax; i++)
            {
                AIRole role = this.roles[i];
                if (role != this.mainRole)
                {
                    role.transform.parent = tf;
                }
            }
        }

        if (!string.IsNullOrEmpty(this.luaPath))
        {
            AIRoleService.RunAIRoleGroup(this, this.luaPath, this.mSprites);
        }
    }
}
