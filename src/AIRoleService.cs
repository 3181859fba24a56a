using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// Runs the Lua scripts that drive scene roles (AIRole) and groups of roles (AIRoleGroup). A
/// script is loaded from luaPath and must return a function; the function is called with the role
/// (or the group) and the sprite names, and what it returns, when it is a coroutine (IEnumerator),
/// is run on that role or group until it ends or the object is destroyed.
/// </summary>
public class AIRoleService : Singleton<AIRoleService>
{
    static List<MonoBehaviour> gRunners = new List<MonoBehaviour>();

    public static void RunAIRole(AIRole role, string luaPath, string sprites)
    {
        Run(role, luaPath, sprites);
    }

    public static void RunAIRoleGroup(AIRoleGroup group, string luaPath, string sprites)
    {
        Run(group, luaPath, sprites);
    }

    static void Run(MonoBehaviour runner, string luaPath, string sprites)
    {
        if (runner == null || string.IsNullOrEmpty(luaPath))
        {
            return;
        }

        byte[] bytes = ResourcesService.LoadLuaFile(luaPath);
        if (bytes == null || bytes.Length == 0)
        {
            Debug.LogWarning("AIRole script not found: " + luaPath);
            return;
        }

        try
        {
            object[] ret = XLuaService.DoString(System.Text.Encoding.UTF8.GetString(bytes), luaPath);
            LuaFunction main = ret != null && ret.Length > 0 ? ret[0] as LuaFunction : null;
            if (main == null)
            {
                Debug.LogWarning("AIRole script returns no function: " + luaPath);
                return;
            }

            object[] results = main.Call(runner, sprites);
            IEnumerator co = results != null && results.Length > 0 ? results[0] as IEnumerator : null;
            if (co != null)
            {
                runner.StartCoroutine(co);
            }
            if (!gRunners.Contains(runner))
            {
                gRunners.Add(runner);
            }
        }
        catch (LuaException e)
        {
            Debug.LogError("AIRole script " + luaPath + ": " + e.Message);
        }
    }

    /// <summary>
    /// Forgets roles and groups that were destroyed.
    /// </summary>
    public static void ClearUnvalidRef()
    {
        gRunners.RemoveAll(x => x == null);
    }
}
