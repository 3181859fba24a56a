/*
 * Outside the editor, opens the test window once configs are loaded and keeps its WindowModel.
 * HideUIAndMons forwards to that window only when it is a TestView.
 */
using UnityEngine;

public class TestService : Singleton<TestService>
{
    //在UpdatedCfgLoaded之后，游戏之前初始化

    private void onAfterUpdatedCfgLoaded()
    {
        if (App.isEditor)
        {
            return;
        }

        Intent intent = new Intent(null, Singleton<UIDefCfg>.instance.testWinId);
        intent.targetWinRes = "UIPrefab/TestWin/TestView";
        currWindow = UIService.OpenWindow(intent);
    }

    static WindowModel currWindow;

    public static void HideUIAndMons()
    {
        if (currWindow != null)
        {
            var winView = currWindow as TestView;
            if(winView != null)
            {
                winView.HideUIAndMons();
            }
        }
    }

    /// <summary>
    /// Flat list of pairs: each even index holds a label and the following index holds its prefab
    /// path, so the length must stay even.
    /// </summary>
    public static string[] gTestWin = new string[]{
        "GM命令", "UIPrefab/TestWin/GMCmdWin",
        "本地命令", "UIPrefab/TestWin/LocalCmdWin",

        "游戏设置", "UIPrefab/TestWin/TestSettingWin",
        "摄像机设置", "UIPrefab/TestWin/TestCameraWin",

        "包信息", "UIPrefab/TestWin/TestABIsWin",

        "远程测试", "UIPrefab/TestWin/TestRemoteWin"
    };


}
