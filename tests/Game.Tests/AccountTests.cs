using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public class AccountTests
{
    /// <summary>The local data service on a fresh data folder, as FrameProj adds it, past the config load.</summary>
    static GameObject StartLocalData(string data)
    {
        GameWorld.StartFrameServices();
        EngineLoop.PersistentDataPath = data;
        var go = new GameObject("FrameProj");
        go.AddComponent<LocalDataService>().onUpdatedCfgLoaded();
        return go;
    }

    [Fact]
    public void LastAccountAndZoneHistoryAreSavedAndReadAtTheNextStart()
    {
        string data = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        GameObject first = StartLocalData(data);
        var account = new CharacterAccountModel();
        account.InitAuthParam();
        // Nothing saved yet: no account, and auto login is on by default.
        Assert.False(account.accountInfo.isValid);
        Assert.True(account.AutoAuth);

        LocalDataService.SaveLastAccInfo(new AccountInfo { userName = "tester", passWord = "secret" });
        account.SaveAutoAuthOpt(false, true);
        account.serverList = new List<ServerInfo> { new ServerInfo { zone = 3 }, new ServerInfo { zone = 5 } };
        foreach (int zone in new[] { 3, 5, 3 })
        {
            account.CurPlayServ = account.GetServerInfo(zone);
            account.SaveLastAddr();
        }
        // A zone played again moves to the end, without repeating.
        Assert.Equal(new List<int> { 5, 3 }, account.zoneList);
        UnityEngine.Object.DestroyImmediate(first);

        StartLocalData(data);
        var next = new CharacterAccountModel();
        next.InitAuthParam();
        List<int> zones;
        LocalDataService.GetAddrHis(out zones);
        Assert.Equal("tester", next.accountInfo.userName);
        Assert.Equal("secret", next.accountInfo.passWord);
        Assert.False(next.AutoAuth);
        Assert.True(next.rememberPwd);
        Assert.Equal(new List<int> { 5, 3 }, zones);
    }

    [Theory]
    // The last zone of the history is picked when the list has it,
    [InlineData(new[] { 1, 5 }, 5)]
    // else the first server whose serveType is 1.
    [InlineData(new[] { 9 }, 2)]
    [InlineData(new int[0], 2)]
    public void TheServerPickedIsTheLastPlayedOrTheFirstOfType1(int[] history, int expectedZone)
    {
        var account = new CharacterAccountModel();
        account.zoneList = new List<int>(history);
        account.serverList = new List<ServerInfo>
        {
            new ServerInfo { zone = 1 }, new ServerInfo { zone = 2, serveType = 1 },
            new ServerInfo { zone = 4, serveType = 1 }, new ServerInfo { zone = 5 },
        };
        account.OnGetServerList();
        Assert.Equal(expectedZone, account.CurPlayServ.zone);

        // A later server list never overrides the pick.
        account.zoneList = new List<int> { 4 };
        account.OnGetServerList();
        Assert.Equal(expectedZone, account.CurPlayServ.zone);
    }

    /// <summary>An account server on loopback that answers one form post with the given JSON.</summary>
    static Task<string> AnswerOnePost(HttpListener listener, string json)
    {
        return Task.Run(() =>
        {
            HttpListenerContext ctx = listener.GetContext();
            string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
            byte[] reply = System.Text.Encoding.UTF8.GetBytes(json);
            ctx.Response.OutputStream.Write(reply, 0, reply.Length);
            ctx.Response.Close();
            return body;
        });
    }

    [Theory]
    [InlineData("{\"errno\":0,\"token\":\"tk\",\"timeout\":3600,\"user_uid\":\"u-9\"}", true)]
    [InlineData("{\"errno\":3,\"errmsg\":\"bad password\"}", false)]
    public void AuthPostsTheHashedPasswordAndKeepsTheAccountOnlyOnSuccess(string answer, bool succeeds)
    {
        StartLocalData(Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N")));
        new GameObject("SystemProj").AddComponent<NetService>();
        var account = new CharacterAccountModel();
        typeof(GameStateService).GetProperty("account").SetValue(null, account);
        int port = new System.Random().Next(20000, 60000);
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        typeof(AccountFacade).GetField("authUrl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
            .SetValue(null, "http://127.0.0.1:" + port + "/login_cs_auth");
        try
        {
            // Empty names or passwords are refused before anything is sent.
            Assert.False(AccountFacade.Auth("", "secret"));
            Assert.False(AccountFacade.Auth("tester", null));

            Task<string> posted = AnswerOnePost(listener, answer);
            Assert.True(AccountFacade.Auth("tester", "secret"));
            // Frames run until the answer is handled: a token kept, or the typed password dropped.
            // The wait is bounded by time, since a loaded machine runs fewer frames in it.
            var waited = System.Diagnostics.Stopwatch.StartNew();
            while (waited.Elapsed.TotalSeconds < 10 && account.uid == null && account.accountInfo.passWord != "")
            {
                EngineLoop.RunFrame(1 / 30f);
                System.Threading.Thread.Sleep(5);
            }

            // The password goes out as its lower-case MD5, never in clear.
            Assert.Contains("username=tester", posted.Result);
            Assert.Contains("password=5ebe2294ecd0e0f08eab7690d2a6ee69", posted.Result);
            Assert.DoesNotContain("=secret", posted.Result);
            Assert.Equal(succeeds ? "u-9" : null, account.uid);
            Assert.Equal(succeeds ? "tk" : null, account.authToken);
            // A refused login forgets the name and password typed.
            Assert.Equal(succeeds ? "secret" : "", account.accountInfo.passWord);
        }
        finally
        {
            listener.Stop();
        }
    }
}
