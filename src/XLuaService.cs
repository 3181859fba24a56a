using UnityEngine;
using XLua;

/// <summary>
/// Owns the game's Lua environment: it is made in Awake (or by the first DoString), ticked every
/// frame so references Lua values dropped by C# are released, and disposed with the service.
/// </summary>
public class XLuaService : Singleton<XLuaService>
{
    static LuaEnv gLuaEnv;

    /// <summary>
    /// The live environment, or null before the service starts and after it is destroyed.
    /// </summary>
    public static LuaEnv luaEnv { get { return gLuaEnv; } }

    void Awake()
    {
        GetLuaEnv();
    }

    void Update()
    {
        if (gLuaEnv != null)
            gLuaEnv.Tick();
    }

    void OnDestroy()
    {
        if (gLuaEnv != null)
        {
            gLuaEnv.Dispose();
            gLuaEnv = null;
        }
    }

    static LuaEnv GetLuaEnv()
    {
        if (gLuaEnv == null)
            gLuaEnv = new LuaEnv();
        return gLuaEnv;
    }

    /// <summary>
    /// Runs chunk as one Lua chunk; chunkName is the name Lua errors report, env (when not null) the
    /// table the chunk sees as its globals. Returns what the chunk returns; a Lua error is thrown as
    /// a LuaException.
    /// </summary>
    public static object[] DoString(string chunk, string chunkName = "chunk", LuaTable env = null)
    {
        return GetLuaEnv().DoString(chunk, chunkName, env);
    }

    /// <summary>
    /// Runs a full Lua garbage collection, so C# objects only Lua still held can be collected next.
    /// </summary>
    public static void FullGC()
    {
        if (gLuaEnv != null)
            gLuaEnv.FullGc();
    }

    public static void ClearUnvalidRef()
    {
    }
}
