/*
 * Fetches bulletins from the server into the bulletin model set and opens the notice window either
 * as a web view or as the in-game window. useWebView is fixed in Awake from whether a web notice
 * URL is set, and a debug setting can switch it off. Web mode fills a JavaScript template with the
 * current player's details before handing it to the web view.
 */
using System;
using System.Collections.Generic;
using MiniJSON;
using UnityEngine;

public class BulletinService : Singleton<BulletinService>, IServiceUpdatedCfg
{
    public static bool useWebView { get; private set; }
    private static WebViewBridge gWebView;

    private void Awake()
    {
        useWebView = !string.IsNullOrEmpty(AppSetting.webAnnounceUrl);
        if (AppDebugSetting.instance != null && AppDebugSetting.instance.disableWebNotice)
        {
            useWebView = false;
        }
    }

    public void onUpdatedCfgLoaded()
    {
    }

    public static void GetBulletin()
    {
		// Posts with no payload; the reply is handled in GetAnnounceCB.
		NetService.instance.SendWWWPost("AccountFacade.Announce", AppSetting.LoginAnnounceUrl, null, (error, text) => GetAnnounceCB(error, text));
    }

	/// <summary>
	/// On error shows the network error hint; text that does not parse as a JSON array leaves the
	/// models unchanged.
	/// </summary>
	private static void GetAnnounceCB(string error, string text)
	{
		if (error != null)
		{
			UIDefWinService.ShowPopHintByTextId(UIDefCfg.instance.errorNetMsgId);
			return;
		}
		var dict = Json.Deserialize(text) as List<object>;
		if (dict != null)
		{
			// Fields are written between SaveBakeData and OnDataSaved, so the set's saved state
			// covers the whole batch.
			SetService.gBulletinModelSet.SaveBakeData();
			for (int i = 0; i < dict.Count; i++)
			{
				var dictItem = dict[i] as Dictionary<string, object>;
				// Models are keyed by position, so the first array entry becomes model 1, the
				// second model 2.
				var md = SetService.FindElseCreateBulletinModel(i + 1, i + 1);
				md.nameStr = Json.ToString(dictItem, "name");
				md.descStr = Json.ToString(dictItem, "desc");
				md.picListStr = Json.ToString(dictItem, "pic_list");
				md.SetByNetParam();
			}
			SetService.gBulletinModelSet.OnDataSaved();
		}
		
	}

    /// <summary>
    /// Fills the template's four placeholders with the SDK number, player description, name and
    /// uid, using empty strings when there is no current server; returns null if the template is
    /// missing or empty.
    /// </summary>
    private static string FormatJS()
    {
        var txtAsset = ResourcesService.Load<TextAsset>("UIPrefab/Bulletin/WebNoticeJS", null, false);
        if (txtAsset == null || string.IsNullOrEmpty(txtAsset.text))
        {
            Debug.LogError("Can't load WebNoticeJS!");
            return null;
        }
        var curServZoneInfo = GameStateService.account.CurPlayServ;
        var sdkInt = ISDKInterface.instance.QuerySDKInt();
        var desc = curServZoneInfo != null ? curServZoneInfo.playerDesc : string.Empty;
        var name = curServZoneInfo != null ? curServZoneInfo.playerName : string.Empty;
        var id = curServZoneInfo != null ? curServZoneInfo.playerUid : string.Empty;
        return string.Format(txtAsset.text, sdkInt, desc, name, id);
    }

    /// <summary>
    /// Destroys the previous web view first, so only one instance exists.
    /// </summary>
    private static void OpenWebNoticWin()
    {
        if (gWebView != null)
        {
            Destroy(gWebView.gameObject);
        }
        var newObj = ResourcesService.LoadAndInstance(UIDefCfg.instance.webAnnouncePrefab);
        if (newObj != null)
        {
            gWebView = newObj.GetComponent<WebViewBridge>();
        }
        if (gWebView != null)
        {
            var js = default(string);
            try
            {
                // A formatting failure is logged and leaves js null, yet the URL is still
                // assigned.
                js = FormatJS();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            gWebView.url = AppSetting.webAnnounceUrl;
            gWebView.javaScript = js;
        }
        else
        {
            Debug.LogErrorFormat("Can't load webview!");
        }
    }

    private static void OpenInnerNoticWin()
    {
        var intent = new Intent(null, 9980004);
        UIService.OpenWindow(intent);
    }

    /// <summary>
    /// In web mode the window opens only when strict is true; otherwise the in-game window opens.
    /// Exceptions are logged, not rethrown.
    /// </summary>
    public static void OpenBulletinWin(bool strict)
    {
        try
        {
            if (useWebView)
            {
                if (strict)
                {
                    OpenWebNoticWin();
                }
            }
            else
            {
                OpenInnerNoticWin();
            }
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }

    public static List<BulletinModel> GetBulletinByClassify(int classify)
    {
        List<BulletinModel> bulletinModelList = SetService.gBulletinModelSet.FindAllModel(x => x.classify == classify);
        return bulletinModelList;
    }

    public static List<BulletinModel> GetAllBulletin()
    {
        return SetService.gBulletinModelSet.GetAllModels();
    }
}
