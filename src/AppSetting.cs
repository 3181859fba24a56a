/*
 * Holds the application's configuration as static properties filled from one JSON document.
 * LoadSetting rejects empty text or text that is not a JSON object, resets three flags to true,
 * then reads each key through CustConvert with a fallback. Validation follows, throwing when no
 * supported languages or any of four server URLs are present. Many fallbacks are the fields'
 * current values, so a second load keeps what the first one set for keys it omits.
 */
using System.Collections.Generic;
using MiniJSON;
using UnityEngine;

public class AppSetting : Singleton<AppSetting>
{
    public static string updateInfoUrl { get; private set; }
    public static string regUrl { get; private set; }
    public static string authUrl { get; private set; }
    public static string serverListUrl { get; private set; }
    public static string bindingUrl { get; private set; }
    public static string LoginAnnounceUrl { get; private set; }
    public static string webAnnounceUrl { get; private set; }
    public static int channel { get; private set; }
    public static int pubId { get; private set; }
    public static string appid { get; private set; }
    public static bool downRemianHead { get; private set; }
    public static bool showFirstLaunchGame { get; private set; }

    public static string csvPath { get { return mCsvPath; } }

    public static List<int> menuBlackList = new List<int>();
    public static bool nameWithoutFlag { get; private set; }

    // 不下额外的资源
    public static bool notDownExtraResource { get; private set; } 

    public static List<SystemLanguage> suppertLanguages;
    public static SystemLanguage defLanguage;

    public static List<string> validAttributes = new List<string>();
    public static string officialInfo;

    public static bool bugReport { get; private set; }
    public static bool voice { get; private set; }
    
    public static string bugRptId_Android = "BUG_REPORT_APP_ID";
    public static string bugRptKey_Android = string.Empty;
    public static string bugRptId_Ios = "BUG_REPORT_APP_ID";
    public static string bugRptKey_Ios = string.Empty;

    public static VoiceCfg voiceCfg = new VoiceCfg();

    /// <summary>
    /// Default CSV folder. The "csv" key replaces it, and since the current value is the fallback,
    /// a later load without that key keeps the earlier path.
    /// </summary>
    static string mCsvPath = "Config/CsvCfg/";

    public static bool updateRes { get; private set; }
    public static bool debugMode { get; private set; }
    public static bool dbgSafeMode { get; private set; }
    public static bool dbgNoCache { get; private set; }
    public static bool dbgNoRole { get; private set; }
    public static bool dbgNoRedpoint { get; private set; }

    public static string appSettingStr { get; private set; }

    /// <summary>
    /// Only these three flags are reset before each load. They then serve as fallbacks for their
    /// keys, so a missing key leaves them true.
    /// </summary>
    private static void InitDefault()
    {
        updateRes = true;
        bugReport = true;
        voice = true;
    }

    public static void LoadSetting(string json)
    {
        if (string.IsNullOrEmpty(json))
            throw new System.Exception("App setting is null!");

        var dic = Json.Deserialize(json) as Dictionary<string, object>;
        if (null == dic)
            throw new System.Exception("App setting parse error!");

        InitDefault();

        appSettingStr = json;
        updateInfoUrl = CustConvert.DictToString(dic, "updateInfoUrl", null);
        regUrl = CustConvert.DictToString(dic, "regUrl", null);
        authUrl = CustConvert.DictToString(dic, "authUrl", null);
        serverListUrl = CustConvert.DictToString(dic, "serverListUrl", null);
        bindingUrl = CustConvert.DictToString(dic, "bindingUrl", null);
        LoginAnnounceUrl = CustConvert.DictToString(dic, "loginannounce", null);
        webAnnounceUrl = CustConvert.DictToString(dic, "webAnnounceUrl", null);
        // Fixed at 1 whatever the JSON holds.
        channel = 1;
        pubId = CustConvert.DictToInt(dic, "pubid", 0);
        appid = CustConvert.DictToString(dic, "appid", null);
        downRemianHead = CustConvert.DictToBool(dic, "downRemianHead", false);
        showFirstLaunchGame = CustConvert.DictToBool(dic, "showFirstLaunchGame", false);        
        mCsvPath = CustConvert.DictToString(dic, "csv", mCsvPath);
        nameWithoutFlag = CustConvert.DictToBool(dic, "nameWithoutFlag", false);
        notDownExtraResource = CustConvert.DictToBool(dic, "notDownExtraResource", false);
        // No fallback is given here; CheckLanguage rejects a null or empty result.
        suppertLanguages = CustConvert.DictToList<SystemLanguage>(dic, "suppertLanguages");
        // A missing defLanguage becomes Afrikaans.
        defLanguage = CustConvert.DictTo<SystemLanguage>(dic, "defLanguage", SystemLanguage.Afrikaans);
        validAttributes = CustConvert.DictToList<string>(dic, "validAttributes");
        officialInfo = CustConvert.DictToString(dic, "officialInfo", null);
        // Unlike the bool keys above, which default to false, these fall back to the true set by
        // InitDefault, so only an explicit false turns them off.
        bugReport = CustConvert.DictTo<bool>(dic, "bugReport", bugReport);
        voice = CustConvert.DictTo<bool>(dic, "voice", voice);
        // Bug-report IDs and keys and the voice settings fall back to their current values,
        // keeping the field initialisers or an earlier load's values when a key is absent.
        bugRptId_Android = CustConvert.DictToString(dic, "bugRptId_Android", bugRptId_Android);
        bugRptKey_Android = CustConvert.DictToString(dic, "bugRptKey_Android", bugRptKey_Android);
        bugRptId_Ios = CustConvert.DictToString(dic, "bugRptId_Ios", bugRptId_Ios);
        bugRptKey_Ios = CustConvert.DictToString(dic, "bugRptKey_Ios", bugRptKey_Ios);
        voiceCfg.voiceId = CustConvert.DictToString(dic, "voiceId", voiceCfg.voiceId);
        voiceCfg.voiceKey = CustConvert.DictToString(dic, "voiceKey", voiceCfg.voiceKey);
        voiceCfg.voiceMaxTime = CustConvert.DictToFloat(dic, "voiceMaxTime", voiceCfg.voiceMaxTime);
        voiceCfg.voiceSpeechToText = CustConvert.DictToBool(dic, "voiceSpeechToText", voiceCfg.voiceSpeechToText);
        updateRes = CustConvert.DictTo(dic, "updateRes", updateRes);
        debugMode = CustConvert.DictTo(dic, "debugMode", debugMode);
        // Each debug sub-flag is false unless debugMode is true; for example debugMode false with
        // dbgNoCache true in the JSON gives dbgNoCache false, and the key is not even read. With
        // debugMode true, a missing sub-flag keeps its previous value.
        dbgSafeMode = debugMode && CustConvert.DictTo(dic, "dbgSafeMode", dbgSafeMode);
        dbgNoCache = debugMode && CustConvert.DictTo(dic, "dbgNoCache", dbgNoCache);
        dbgNoRole = debugMode && CustConvert.DictTo(dic, "dbgNoRole", dbgNoRole);
        dbgNoRedpoint = debugMode && CustConvert.DictTo(dic, "dbgNoRedpoint", dbgNoRedpoint);
        menuBlackList = CustConvert.DictToList<int>(dic, "menuBlackList");
        // Checks run after every field is assigned, so when one throws, the static properties
        // already hold the new, rejected values.
        CheckAppSetting();
    }

    private static void CheckAppSetting()
    {
        CheckLanguage();
        CheckServerInfo();
    }

    private static void CheckLanguage()
    {
        if (null == suppertLanguages || 0 == suppertLanguages.Count)
            throw new System.Exception("App setting suppert languages is null!");
    }

    private static void CheckServerInfo()
    {
        // Only these four URLs are required; bindingUrl and both announce URLs may be missing.
        bool invalid = string.IsNullOrEmpty(updateInfoUrl)
            || string.IsNullOrEmpty(regUrl)
            || string.IsNullOrEmpty(authUrl)
            || string.IsNullOrEmpty(serverListUrl);

        if (invalid)
            throw new System.Exception("App setting server info is invalid!");
    }
}
