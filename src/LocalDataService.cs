/*
 * Stores client-side data in PlayerPrefs as JSON: account and login settings, game options, and
 * per-role chat, market and auction search histories. Awake loads the account settings and game
 * options; the three histories load lazily on first access, under keys prefixed with the role uid.
 * Each model raises onDatumChangeEvts when it changes, and the matching handler writes it back,
 * but only while gInited is true. onUpdatedCfgLoaded sets gInited. onReturnToLogin clears it and
 * drops the cached histories so the next role reloads its own. Message logs, the bundle version
 * and a launch counter are plain PlayerPrefs entries.
 */
using System.Collections.Generic;
using UnityEngine;
using MiniJSON;

/// <summary>
/// 负责处理本地数据, 包括与各种服务器通讯数据
/// </summary>
public class LocalDataService : Singleton<LocalDataService> , IServiceUpdatedCfg
{
    #region local constant

    private const string cPref_local_cfg = "local_cfg";
    private const string cPref_game_option = "GameModelSetting";
    private const string cPref_chat_history = "chat_history";
    private const string cPref_market_search_history = "market_search_history";
    private const string cPref_auction_search_history = "auction_search_history";//拍卖历史
    public float musicVolume = 0.2f;
    public float effectVolume = 1.0f;
    
    #endregion

    #region Local data
    public static LocalCfg gLocalCfg = null;
    public static GameModelSetting gGameModelSetting;
    public static GameOption gGameOption { get { return gGameModelSetting.current; } }
    private static ChatHistory mChatHistory;
    public static ChatHistory gChatHistory
    {
        get
        {
            // Chat history loads only once a role uid is known; before that the getter returns
            // null. The market and auction getters below have no such check and load with whatever
            // uid is currently set.
            if (mChatHistory == null && ZoneObjectService.selfUid != string.Empty) //有登录角色uid
                mChatHistory = LoadFromPrefs<ChatHistory>(ZoneObjectService.selfUid + cPref_chat_history, cPref_chat_history);
            return mChatHistory;
        }
        set { mChatHistory = value; }
    }
    private static MarketSearchHistory mMarketSearchHistory;
    public static MarketSearchHistory gMarketSearchHistory
    {
        get
        {
            if (mMarketSearchHistory == null)
                mMarketSearchHistory = LoadFromPrefs<MarketSearchHistory>(ZoneObjectService.selfUid + cPref_market_search_history, cPref_market_search_history);
            return mMarketSearchHistory;
        }
        set { mMarketSearchHistory = value; }
    }
    //拍卖搜索记录
    private static AuctionSearchHistory mAuctionSearchHistory;
    public static AuctionSearchHistory gAuctionSearchHistory
    {
        get
        {
            if (mAuctionSearchHistory == null)
                mAuctionSearchHistory = LoadFromPrefs<AuctionSearchHistory>(ZoneObjectService.selfUid + cPref_auction_search_history, cPref_auction_search_history);
            return mAuctionSearchHistory;
        }
        set { mAuctionSearchHistory = value; }
    }
    #endregion

    #region prefs method
    private static T LoadFromPrefs<T>(string key, string loaderKey) where T:LiteModelBase, new()
    {
		bool r = false;
		return LoadFromPrefs<T> (key, loaderKey, out r);
    }

	/// <summary>
	/// isFirst is true when nothing, or an empty string, is stored under the key. When the loader
	/// returns null a new default T is returned instead, so callers never receive null.
	/// </summary>
	private static T LoadFromPrefs<T>(string key, string loaderKey, out bool isFirst) where T:LiteModelBase, new()
	{
		Debug.Log("Load local cfg: " + key);
		string txt = PlayerPrefs.GetString(key);
		isFirst = string.IsNullOrEmpty (txt);
		object obj = Json.Deserialize(txt);
		T datum = JsonCfgsLoader.Load<T>(obj as Dictionary<string, object>, loaderKey);
		if(datum == null)
			datum = new T();
		return datum;
	}

    /// <summary>
    /// PlayerPrefs.Save writes pending preferences to disk immediately rather than waiting for the
    /// application to quit.
    /// </summary>
    private void SaveToPrefs(LiteModelBase datum, string key, string loaderKey)
    {
        Dictionary<string, object> dicc = JsonCfgsLoader.Save(datum, loaderKey);
        string txt = Json.Serialize(dicc);
        PlayerPrefs.SetString(key, txt);
        PlayerPrefs.Save();
    }
    #endregion

    #region Unity method

    private void Awake()
    {
        gLocalCfg = LoadFromPrefs<LocalCfg>(cPref_local_cfg, cPref_local_cfg);                                        //读取本地账号缓存设置
        bool isFirst = false;
		// isFirst records that no game options had been saved before this launch.
		gGameModelSetting = LoadFromPrefs<GameModelSetting>(cPref_game_option, cPref_game_option, out isFirst); //读取本地游戏设置
        gGameModelSetting.isFirst = isFirst;
        gGameModelSetting.Init();

        // These subscriptions do not save anything until gInited becomes true.
        gLocalCfg.onDatumChangeEvts += OnSaveLocalCfg;
        gGameModelSetting.onDatumChangeEvts += OnSaveGameOption;
        UICamera.onClick += OnCameraClicked;
    }

    /// <summary>
    /// While isPowerModel is set, every UI click passes -1 to SetScreenBrightness and restarts a 3
    /// second timer. Each click cancels the pending restore, so 0 is set again only after 3 seconds
    /// without clicks.
    /// </summary>
    private void OnCameraClicked(GameObject go)
    {
        if (gGameModelSetting != null && gGameModelSetting.isPowerModel)
        {
            ISDKInterface.instance.SetScreenBrightness(-1);
            CancelInvoke("RestoreBrightnessToPower");
            Invoke("RestoreBrightnessToPower", 3);
        }
    }

    private void RestoreBrightnessToPower()
    {
        if (gGameModelSetting != null && gGameModelSetting.isPowerModel)
            ISDKInterface.instance.SetScreenBrightness(0);
    }

    /// <summary>
    /// Unity calls OnValidate in the editor when inspector values change. The two volume fields are
    /// copied into the current options, and a change is raised so the options get saved.
    /// </summary>
    private void OnValidate()
    {
        gGameOption.musicVolume = musicVolume;
        gGameOption.effectVolume = effectVolume;
        gGameModelSetting.NotifyDatumChange();
    }
    #endregion

    #region IServiceUpdatedCfg interface

    /// <summary>
    /// Setting gInited turns on every save handler in this class.
    /// </summary>
    public void onUpdatedCfgLoaded()
    {
        gLocalCfg.NotifyDatumChange();
        gGameModelSetting.NotifyDatumChange();
        gInited = true;
    }
    #endregion

    #region Event method
    private void onSelectedRole()
    {
    }

    /// <summary>
    /// Removing each handler before adding it keeps exactly one subscription when this runs again,
    /// for example after a reconnect.
    /// </summary>
    private void onEnterGame(bool isReconnected)
    {
        if (gChatHistory != null)
        {
            gChatHistory.onDatumChangeEvts -= OnSaveChatHistory;
            gChatHistory.onDatumChangeEvts += OnSaveChatHistory;
        }
        if (gMarketSearchHistory != null)
        {
            gMarketSearchHistory.onDatumChangeEvts -= OnMarketSearchHistory;
            gMarketSearchHistory.onDatumChangeEvts += OnMarketSearchHistory;
        }
        //拍卖历史
        if (gAuctionSearchHistory != null)
        {
            gAuctionSearchHistory.onDatumChangeEvts -= OnAuctionSearchHistory;
            gAuctionSearchHistory.onDatumChangeEvts += OnAuctionSearchHistory;
        }
    }
    #endregion
    #region OnDatumChange Events
    private static bool gInited;
    private void OnSaveLocalCfg()
    {
        if (!gInited)
            return;
        SaveToPrefs(gLocalCfg, cPref_local_cfg, cPref_local_cfg);                                    
    }

    private void OnSaveGameOption()
    {
        if (!gInited)
            return;
        SaveToPrefs(gGameModelSetting, cPref_game_option, cPref_game_option);
    }

    private void OnSaveChatHistory()
    {
        if (!gInited)
            return;
        SaveToPrefs(gChatHistory, ZoneObjectService.selfUid + cPref_chat_history, cPref_chat_history);  
    }

    private void OnMarketSearchHistory()
    {
        if (!gInited)
            return;
        SaveToPrefs(gMarketSearchHistory, ZoneObjectService.selfUid + cPref_market_search_history, cPref_market_search_history);
    }
    
    private void OnAuctionSearchHistory()
    {
        if (!gInited)
            return;
        SaveToPrefs(gAuctionSearchHistory, ZoneObjectService.selfUid + cPref_auction_search_history, cPref_auction_search_history);
    }
    #endregion


    //格式化保存键
    private static string FormatSaveKey(string name, bool player)
    {
        string key = string.Format("{0}_{1}", GameStateService.account.accountInfo != null ? GameStateService.account.accountInfo.userName : string.Empty, name);
        if (player)
            key = string.Format("{0}_{1}", key, ZoneObjectService.selfUid);
        return key;
    }

    //bundle 版本号
    const string c_BundleVersion = "BundleVersion";
    public static void SaveBundleVersion(string version)
    {
        PlayerPrefs.SetString(c_BundleVersion,version);
    }

    public static string GetBundleVersion()
    {
        return PlayerPrefs.GetString(c_BundleVersion);
    }

    /// <summary>
    /// These wrappers forward to gLocalCfg, which Awake must have loaded first.
    /// </summary>
    public static void GetAutoAuthOpt(out bool autoAuth, out bool rememberPwd)
    {
        gLocalCfg.GetAutoAuthOpt(out autoAuth, out rememberPwd);
    }

    public static void SetAutoAuthOpt(bool autoAuth, bool rememberPwd)
    {
        gLocalCfg.SetAutoAuthOpt(autoAuth, rememberPwd);
    }

    public static void GetLastAccInfo(out AccountInfo info)
    {
        gLocalCfg.GetLastAccInfo(out info);
    }

    public static void SaveLastAccInfo(AccountInfo info)
    {
        gLocalCfg.SaveLastAccInfo(info);
    }

    public static void GetAccHis(out List<AccountInfo> list)
    {
        gLocalCfg.GetAccHis(out list);
    }

    public static void SetAccHis(List<AccountInfo> list)
    {
        gLocalCfg.SetAccHis(list);
    }

    public static void GetLastServAddr(out int id)
    {
        gLocalCfg.GetLastServAddr(out id);
    }

    public static void SaveLastServAddr(int id)
    {
        gLocalCfg.SaveLastServAddr(id);
    }

    public static void GetAddrHis(out List<int> addrList)
    {
        gLocalCfg.GetAddrHis(out addrList);
    }

    public static void SetAddrHis(List<int> addrList)
    {
        gLocalCfg.SetAddrHis(addrList);
    }


	const string c_MessageChannel = "MessageChannel";
	const string c_MessageLog = "MessageLog";
	const string c_MessageHistory = "MessageHistory";
    const string c_MessageHistoryCount = "MessageHistoryCount";
    /// <summary>
    /// The key is the group uid followed by the role uid. An empty role uid only logs a warning and
    /// the log is still written. This method makes no PlayerPrefs.Save call.
    /// </summary>
    public static void SaveMessageLog(MessageLogModel mlm)
    {
        if (mlm == null)
            return;
        if (ZoneObjectService.selfUid == string.Empty)
            Debug.LogWarning("玩家UID还未配置");
        string logJson = mlm.EncodeToJson();

		PlayerPrefs.SetString(mlm.groupUid + ZoneObjectService.selfUid, logJson);
    }
    public static void LoadMessageLog(MessageLogModel mlm)
    {
        if (ZoneObjectService.selfUid == string.Empty)
            Debug.LogWarning("玩家UID还未配置");
		// A missing or empty entry leaves mlm unchanged.
		string logJson = PlayerPrefs.GetString(mlm.groupUid + ZoneObjectService.selfUid);
        if(!string.IsNullOrEmpty(logJson))
            mlm.DecodeFromJson(logJson);
    }

    public static void RemoveMessageLog(string playerOrGroupUid)
    {
        if (string.IsNullOrEmpty(playerOrGroupUid))
            return;
        // Deletes the group-plus-role key that SaveMessageLog writes.
        PlayerPrefs.DeleteKey(playerOrGroupUid + ZoneObjectService.selfUid);
    }
    /// <summary>
    /// 当以登录角色UID为key的聊天记录还不存在时，
    /// gChatHistory更不会自动生成，
    /// 可通过此方法手动保存聊天记录，以生成以登录角色UID为key的聊天记录
    /// </summary>
    public void DoSaveChatHistory() { OnSaveChatHistory(); }

	/// <summary>
	/// Returns true until SaveFirstLanuchGame stores 1 under the counter key.
	/// </summary>
	public static bool IsFirstLanuchGame()
	{
		int n = PlayerPrefs.GetInt ("LaunchGameCounter", 0);

		return n <= 0;
	}

	public static void SaveFirstLanuchGame()
	{
		PlayerPrefs.SetInt ("LaunchGameCounter", 1);
		PlayerPrefs.Save ();
	}
    /// <summary>
    /// Chat history is written before the caches are cleared. After that the getters reload with
    /// the next role's uid, and saving stays off until onUpdatedCfgLoaded runs again.
    /// </summary>
    private void onReturnToLogin()
    {
        // 在回到登陆之前的写入数据
        OnSaveChatHistory();
        mChatHistory = null;
        mMarketSearchHistory = null;
        mAuctionSearchHistory = null;
        gInited = false;
    }
}
