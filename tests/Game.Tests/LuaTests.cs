/*
 * Drives Lua text straight through XLuaService.DoString: a global it sets is read back from the
 * static luaEnv, a returned value comes back as element 0, and error() throws LuaException.
 */
using Xunit;

public class LuaTests
{
    [Fact]
    public void TypedLuaRunsAndLeavesItsEffect()
    {
        // As LocalCmdWin runs the text a tester types.
        XLuaService.DoString("tested_counter = (tested_counter or 40) + 2", "chunk", null);

        // The result is 42 only while tested_counter was still unset in this shared environment.
        Assert.Equal(42, XLuaService.luaEnv.Global.Get<int>("tested_counter"));
        Assert.Equal("4", XLuaService.DoString("return tostring(#'four')", "chunk", null)[0]);
    }

    [Fact]
    public void ALuaErrorIsThrownWithTheChunkName()
    {
        var e = Assert.Throws<XLua.LuaException>(() => XLuaService.DoString("error('boom')", "chunk", null));
        Assert.Contains("chunk", e.Message);
        Assert.Contains("boom", e.Message);
    }
}
