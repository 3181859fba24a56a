/*
 * Fetches remote settings as a coroutine: sends a request to the given URL, records its error,
 * then decodes the Base64 response body, parses the resulting JSON into the nested AppSetting
 * class and keeps its app_setting string in gSetting.
 */
using System.Collections;
using System;
using UnityEngine;

/// <summary>游戏应用的基础配置信息，包括服务器地址等</summary>
public class AppSettingGetter
{
    [Serializable]
    public class AppSetting
    {
        public string update_host;
        public string app_setting;
        public bool show_message;
    }

    public static string gError { get; private set; }
    public static string gSetting { get; private set; }

    public static IEnumerator GetSetting(string url, int timeout = 3)
    {
        Debug.LogFormat("GetSetting EndPoint: {0}", url);

        var r = new WWWRequesterImpl.WebRequestResult();

        yield return WWWRequesterImpl.SendRequest(url, null, r, timeout, 3);
        // gError is overwritten on every call, while gSetting changes only on success, so after a
        // failure it can still hold an earlier value.
        gError = r.error;
        if (!r.isError)
        {
            var textByte = Convert.FromBase64String(r.text);
            // The decoded bytes are read with Encoding.Default.
            var text = System.Text.Encoding.Default.GetString(textByte);
            Debug.Log(text);

            var appSetting = JsonUtility.FromJson<AppSetting>(text);
            gSetting = appSetting.app_setting;
            Debug.Log(gSetting);
        }
    }
}
