/*
 * Feeds AppSetting.LoadSetting whole JSON strings and reads back its static fields. The first test
 * checks that keys are read, that dbgSafeMode given as true still reads false until debugMode is
 * also true, and that updateRes reads true when the second setting leaves it out. The second test
 * checks that a setting which is empty, is not an object or lacks a required key throws.
 */
using System;
using Xunit;

public class AppSettingTests
{
    const string Urls = "\"updateInfoUrl\":\"http://127.0.0.1:7002/update_info\",\"regUrl\":\"http://127.0.0.1:7002/reg\"," +
        "\"authUrl\":\"http://127.0.0.1:7002/login_cs_auth\",\"serverListUrl\":\"http://127.0.0.1:7002/server_list\"";

    [Fact]
    public void SettingIsReadAndDebugSwitchesNeedDebugMode()
    {
        AppSetting.LoadSetting("{" + Urls + ",\"suppertLanguages\":[\"English\"],\"pubid\":5,\"updateRes\":false,\"dbgSafeMode\":true}");
        Assert.Equal("http://127.0.0.1:7002/login_cs_auth", AppSetting.authUrl);
        Assert.Equal(5, AppSetting.pubId);
        Assert.False(AppSetting.updateRes);
        Assert.False(AppSetting.dbgSafeMode);

        AppSetting.LoadSetting("{" + Urls + ",\"suppertLanguages\":[\"English\"],\"debugMode\":true,\"dbgSafeMode\":true}");
        Assert.True(AppSetting.dbgSafeMode);
        Assert.True(AppSetting.updateRes);
    }

    /// <summary>
    /// The third case lacks suppertLanguages and the fourth lacks updateInfoUrl; both keys are
    /// present in the settings accepted above.
    /// </summary>
    [Theory]
    [InlineData("")]
    [InlineData("[1,2]")]
    [InlineData("{" + Urls + "}")]
    [InlineData("{\"regUrl\":\"r\",\"authUrl\":\"a\",\"serverListUrl\":\"s\",\"suppertLanguages\":[\"English\"]}")]
    public void IncompleteSettingIsRefused(string json)
    {
        Assert.ThrowsAny<Exception>(() => AppSetting.LoadSetting(json));
    }
}
