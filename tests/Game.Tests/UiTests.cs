/*
 * Tests UI windows end to end: each test boots frame services and the window sheet through
 * StartUi, triggers buttons with SendMessage, then runs frames before asserting. Results are
 * checked after the frames, both for windows opening and for closing. The server-list test puts a
 * fresh account into GameStateService and reads back the zones of the item views in the list.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class UiTests
{
    /// <summary>The services a window needs, on their nodes as App joins them, and the window sheet loaded.</summary>
    static void StartUi()
    {
        GameWorld.StartFrameServices();
        // The root is created only when none exists, so repeated StartUi calls across tests reuse
        // one root.
        if (UIService.uiRoot == null)
            new GameObject("UIProj").AddComponent<ui.UIProj>();
        CfgService.gWindowModelCSVCfgLoader.Init(new SheetModel(ResourcesService.LoadCfgText(AppSetting.csvPath + "conf_cli_widgets_window")));
        EngineLoop.RunFrame(1 / 30f);
    }

    [Fact]
    public void AConfirmWindowOpensByIdAndItsButtonGivesTheResultAndClosesIt()
    {
        StartUi();
        WindowModel.ModalResult result = WindowModel.ModalResult.mrNil;
        int answers = 0;

        UIDefWinService.ShowMessage("Leave the game?", w => { result = w.modelResult; answers++; });
        // The window is looked up only after two frames, not straight after ShowMessage.
        GameWorld.RunFrames(2);
        var win = UIService.FindWindow(UIDefConstantService.DefWinId.gDefWinId_PopConfirm) as CommonPopConfirmWin;
        Assert.NotNull(win);
        Assert.True(UIService.WinIsOpened(UIDefConstantService.DefWinId.gDefWinId_PopConfirm));
        Assert.Equal("Leave the game?", win.mDescLab.GetComponent<UILabel>().text);
        // The default buttons: cancel on the left, OK on the right, none in the centre.
        Assert.True(win.mLeftBtn.gameObject.activeSelf);
        Assert.True(win.mRightBtn.gameObject.activeSelf);
        Assert.False(win.mCenterBtn.gameObject.activeSelf);

        // SendMessage invokes the button's OnClick handler as a real click would; the right button
        // is OK, so the callback should see mrOK once.
        win.mRightBtn.gameObject.SendMessage("OnClick");
        GameWorld.RunFrames(2);
        Assert.Equal(1, answers);
        Assert.Equal(WindowModel.ModalResult.mrOK, result);
        Assert.True(UIService.WinIsClosed(UIDefConstantService.DefWinId.gDefWinId_PopConfirm));
    }

    [Fact]
    public void TheServerListShowsOneItemPerServerOfTheTabAndAClickPicksIt()
    {
        StartUi();
        var account = new CharacterAccountModel();
        // SetValue with a null target means account is a static property; every later read of
        // GameStateService.account sees this instance.
        typeof(GameStateService).GetProperty("account").SetValue(null, account);
        account.serverList = new List<ServerInfo>
        {
            new ServerInfo { zone = 1, name = "one", serveType = 1 },
            new ServerInfo { zone = 2, name = "two", playerName = "hero" },
            new ServerInfo { zone = 3, name = "three", serveType = 1 },
        };

        var win = (ServerListView)UIService.OpenWin(UIDefConstantService.DefWinId.gDefWinId_ServerList);
        GameWorld.RunFrames(3);
        // The account has a role on a server, so the window opens on "my servers".
        Assert.Equal(new[] { 2 }, Shown(win));

        win.recommendBtn.gameObject.SendMessage("OnClick");
        GameWorld.RunFrames(2);
        // Recommended: the servers of type 1, in list order, one item view each.
        Assert.Equal(new[] { 1, 3 }, Shown(win));

        // Last() picks the item for zone 3, since recommended order is 1, 3.
        ServerItem item = win.rightAdapter.listViewModel.mContainer.GetComponentsInChildren<ServerItem>().Last();
        item.gameObject.SendMessage("OnClick");
        GameWorld.RunFrames(2);
        Assert.Equal(3, account.CurPlayServ.zone);
        Assert.True(UIService.WinIsClosed(UIDefConstantService.DefWinId.gDefWinId_ServerList));
    }

    static int[] Shown(ServerListView win)
    {
        // Zones come in the container's child order, so the asserts also check ordering.
        return win.rightAdapter.listViewModel.mContainer.GetComponentsInChildren<ServerItem>()
            .Select(x => ((ServerInfo)x.liteDatum).zone).ToArray();
    }
}
