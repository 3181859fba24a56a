using UnityEngine;
using XLua;

/// <summary>
/// Hands work the client leaves to Lua scripts over to them. Chat messages of a type the client
/// doesn't know go to the Lua global function ParseChatExtMsg, which turns them into display text.
/// </summary>
public class XLuaExtService : Singleton<XLuaExtService>
{
    const string gParseChatExtMsgFunc = "ParseChatExtMsg";

    /// <summary>
    /// Returns the text ParseChatExtMsg(message) gives back. Without Lua, without that function or
    /// when it returns no string, the message is shown as it came.
    /// </summary>
    public static string ParseChatExtMsg(string message)
    {
        LuaEnv env = XLuaService.luaEnv;
        if (env == null)
            return message;
        using (LuaFunction func = env.Global.Get<LuaFunction>(gParseChatExtMsgFunc))
        {
            if (func == null)
                return message;
            object[] ret = func.Call(message);
            string text = ret != null && ret.Length > 0 ? ret[0] as string : null;
            return text ?? message;
        }
    }

    public static void ClearUnvalidRef()
    {
    }
}
