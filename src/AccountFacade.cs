/*
 * Registers, binds, authenticates and fetches the login announcement and server list by sending
 * HTTP form posts through NetService.SendWWWPost. Each request passes a tag, a URL, a builder that
 * fills the string dictionary, and a processor that handles the error or response text. Processors
 * parse the JSON with MiniJSON, update GameStateService.account and raise success or error events
 * through EventService. The builders read the shared static fields gameId, appId, _channel, mPubId
 * and gCollectTelNo, so the setters at the end of the class must run before a request whose form
 * should carry the new values.
 */
using Lannotro.Network;
using GameSprotoType;
using MiniJSON;
using Sproto;
using System;
using System.Collections.Generic;
using UnityEngine;

public static class AccountFacade
{
    #region request user

    /// <summary>
    /// Returns false without sending anything when either argument is null or empty. A true result
    /// only means the request was issued; the outcome comes later as OnRegistSucceedEvt or
    /// OnRegistErrorEvt.
    /// </summary>
    public static bool Reg(string username, string password, bool tour = false)
    {
        if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
        {
            return false;
        }

        // A tour registration sends pubid 0. The value stays in mPubId, so later Announce and
        // server-list forms also carry 0 until Reg or Auth sets it again.
        mPubId = tour ? 0 : AppSetting.pubId;
        GameStateService.account.SetAuthParams(username, password);
        // The password is passed on unchanged here, while Auth sends a lowercased MD5 string.
        string md5Pwd = password;
        ExecReg(username, md5Pwd);

        return true;
    }

    public const string c_Tag_Reg = "AccountFacade.Reg";
    /// <summary>
    /// Copied from AppSetting.regUrl once, when the type is initialised, so a later change to
    /// AppSetting does not reach this field.
    /// </summary>
    private static string regUrl = AppSetting.regUrl;

    static void ExecReg(string username, string password)
    {
        // The lambdas capture username and password, so the builder and the processor both see the
        // values from this call.
        NetService.instance.SendWWWPost(c_Tag_Reg, regUrl, (dict) =>
        {
            ExecReg_FormBuilder(dict, username, password);
        }, (error, text) =>
        {
            ExecReg_ResponseProcessor(error, text, username, password);
        });
    }

    static void ExecReg_FormBuilder(Dictionary<string, string> dict, string username, string password)
    {
        // Dictionary.Add throws on a key that is already present, so each form key must be added
        // only once.
        dict.Add("gameid", gameId);
        dict.Add("appid", appId);
        dict.Add("pubid", mPubId.ToString());
        dict.Add("channel", _channel.ToString());
        dict.Add("username", username);
        dict.Add("password", password);
        dict.Add("channel_params", string.Empty);
        dict.Add("device_id", ISDKInterface.instance.QueryIMEI());
        // tel_no is sent only after SetCollectTelNo(true). The flag starts false, so by default
        // the key is left out entirely.
        if (gCollectTelNo)
        {
            dict.Add("tel_no", ISDKInterface.instance.QueryTelNo());
        }

        //IDFA is not used.
        dict.Add("idfa", string.Empty);
    }

    /// <summary>
    /// Sets errno to FMA_ERROR_CODE_UNKOWN on a transport error, or to the server's "errno" field
    /// otherwise, and raises exactly one of the two registration events from that value.
    /// </summary>
    static void ExecReg_ResponseProcessor(string error, string text, string username, string password)
    {
        int errno = 0;
        string errmsg = null;

        if (error != null)
        {
            UIDefWinService.ShowPopHintByTextId(Singleton<UIDefCfg>.instance.errorNetRetryMsgId);
            errno = Formula.FMA_ERROR_CODE_UNKOWN;
        }
        else
        {
            var jsonObj = Json.Deserialize(text) as Dictionary<string, object>;
            errno = Json.ToInt(jsonObj, "errno");
            if (errno != 0)
            {
                errmsg = Json.ToString(jsonObj, "errmsg");
                // Stored credentials are cleared only when the server rejects the request. A
                // transport error leaves them set.
                GameStateService.account.SetAuthParams(string.Empty, string.Empty);
            }
        }

        // The check is against a literal 0. For example, a body of {"errno":0} raises the success
        // event, and {"errno":5} raises the error event with errno 5 and the body's errmsg.
        if (errno == 0)
        {
            EventService.NotifySucceed(EventService.ASResponseEvents.OnRegistSucceedEvt);
        }
        else
        {
            EventService.NotifyError(EventService.ASResponseEvents.OnRegistErrorEvt, errno, errmsg);
        }
    }

    /// <summary>
    /// One switch shared by the Reg, Bind, Auth and server-list forms.
    /// </summary>
    static bool gCollectTelNo = false;

    public static void SetCollectTelNo(bool value)
    {
        gCollectTelNo = value;
    }

    /// <summary>
    /// Same empty-input guard as Reg, but nothing is stored and no event is raised for this
    /// request.
    /// </summary>
    public static bool Binding(string username, string password)
    {
        if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
        {
            return false;
        }

        ExecBind(username, password);

        return true;
    }

    public const string c_Tag_Binding = "AccountFacade.Binding";
    private static string BindingUrl = AppSetting.bindingUrl;

    static void ExecBind(string username, string password)
    {
        NetService.instance.SendWWWPost(c_Tag_Binding, BindingUrl, (dict) =>
        {
            ExecBind_FormBuilder(dict, username, password);
        }, (error, text) =>
        {
            ExecBind_ResponseProcessor(error, text, username, password);
        });
    }

    /// <summary>
    /// This form has only the user and device fields. gameid, appid, pubid, channel and idfa are
    /// not sent.
    /// </summary>
    static void ExecBind_FormBuilder(Dictionary<string, string> dict, string username, string password)
    {
        dict.Add("username", username);
        dict.Add("password", password);
        dict.Add("channel_params", string.Empty);
        dict.Add("device_id", ISDKInterface.instance.QueryIMEI());
        if (gCollectTelNo)
        {
            dict.Add("tel_no", ISDKInterface.instance.QueryTelNo());
        }
    }

    static void ExecBind_ResponseProcessor(string error, string text, string username, string password)
    {
        // A transport error shows the retry hint. No event is raised on either branch.
        if (error != null)
        {
            UIDefWinService.ShowPopHintByTextId(Singleton<UIDefCfg>.instance.errorNetRetryMsgId);
        }
        else
        {
            var jsonObj = Json.Deserialize(text) as Dictionary<string, object>;
        }
    }

    public const string c_Tag_Announce = "AccountFacade.Announce";
    private static string AnnounceUrl = AppSetting.LoginAnnounceUrl;

    /// <summary>
    /// Always returns true. The page number is not checked here.
    /// </summary>
    public static bool Announce(int page)
    {
        ExecAnnounce(page);
        return true;
    }

    public static void ExecAnnounce(int page)
    {
        NetService.instance.SendWWWPost(c_Tag_Announce, AnnounceUrl, (dict) =>
        {
            QuestAnnounce_FormBuilder(dict, page);
        }, (error, text) =>
        {
            QuestAnnounce_ResponseProcessor(error, text);
        });
    }

    /// <summary>
    /// The page goes into the form as its decimal string, so page 2 becomes "2".
    /// </summary>
    static void QuestAnnounce_FormBuilder(Dictionary<string, string> dict, int page)
    {
        dict.Add("gameid", gameId);
        dict.Add("appid", appId);
        dict.Add("pubid", mPubId.ToString());
        dict.Add("channel", _channel.ToString());
        dict.Add("page", page.ToString());
    }

    static void QuestAnnounce_ResponseProcessor(string error, string text)
    {
        if (error != null)
        {
            // This request uses errorNetMsgId, not the retry message that Reg and Auth show.
            UIDefWinService.ShowPopHintByTextId(Singleton<UIDefCfg>.instance.errorNetMsgId);
        }
        else
        {
            var jsonObj = Json.Deserialize(text) as Dictionary<string, object>;
            List<object> list = Json.To<List<object>>(jsonObj, "announce_list");
            // Json.To yielding null for "announce_list" logs an error and stops the processor.
            if (list == null)
            {
                Debug.LogError("没有正确解析公告！");
                return;
            }
        }
    }


    /// <summary>
    /// SetAuthParams receives the plain password before hashing, and only the hashed form is sent.
    /// </summary>
    public static bool Auth(string username, string password, bool tour = false)
    {
        if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
        {
            return false;
        }

        GameStateService.account.SetAuthParams(username, password);
        // Lowercasing makes the sent hash lowercase whatever casing GetMd5String returns.
        var md5Pwd = CryptoUtility.GetMd5String(password).ToLower();
        ExecAuth(username, md5Pwd, tour);

        return true;
    }

    public const string c_Tag_Auth = "AccountFacade.Auth";
    private static string authUrl = AppSetting.authUrl;
    private const string authUrlPath = "http://{0}/login_cs_auth";

    /// <summary>
    /// Sets mPubId before the post, because the builder reads the field rather than taking it as an
    /// argument.
    /// </summary>
    static void ExecAuth(string username, string password, bool tour)
    {
        if (tour)
        {
            mPubId = 0;
        }
        else
        {
            mPubId = AppSetting.pubId;
        }

        // Writes the username and tour flag to the Unity log.
        Debug.LogFormat("Login: {0} {1}", username, tour);
        NetService.instance.SendWWWPost(c_Tag_Auth, authUrl, (dict) =>
        {
            ExecAuth_FormBuilder(dict, username, password);
        }, (error, text) =>
        {
            ExecAuth_ResponseProcessor(error, text, username, password);
        });
    }

    static void ExecAuth_FormBuilder(Dictionary<string, string> dict, string username, string password)
    {
        dict.Add("gameid", gameId);
        dict.Add("appid", appId);
        dict.Add("pubid", mPubId.ToString());
        dict.Add("channel", _channel.ToString());
        dict.Add("username", username);
        dict.Add("password", password);
        dict.Add("channel_params", string.Empty);
        dict.Add("device_id", ISDKInterface.instance.QueryIMEI());
        if (gCollectTelNo)
        {
            dict.Add("tel_no", ISDKInterface.instance.QueryTelNo());
        }
        dict.Add("idfa", string.Empty);
    }

    /// <summary>
    /// On a transport error errno becomes -1, not FMA_ERROR_CODE_UNKOWN as in Reg. Any value other
    /// than success clears the stored credentials and raises OnAuthErrorEvt.
    /// </summary>
    static void ExecAuth_ResponseProcessor(string error, string text, string username, string password)
    {
        long errno = Formula.FMA_ERROR_CODE_SUCCESS;
        string errmsg = null;
        if (error != null)
        {
            UIDefWinService.ShowPopHintByTextId(Singleton<UIDefCfg>.instance.errorNetRetryMsgId);
            errno = -1;
        }
        else
        {
            var jsonObj = Json.Deserialize(text) as Dictionary<string, object>;
            errno = Json.ToInt(jsonObj, "errno");
            if (errno != Formula.FMA_ERROR_CODE_SUCCESS)
            {
                errmsg = Json.ToString(jsonObj, "errmsg");
            }
            else
            {
                var token = Json.ToString(jsonObj, "token");
                var timeout = Json.ToInt(jsonObj, "timeout");
                var uid = Json.ToString(jsonObj, "user_uid");
                var params_str = Json.ToString(jsonObj, "channel_params");
                // channel_params is itself a JSON string nested in the response. When it is empty
                // the channel defaults to "1". When it is {"channel":3} the channel becomes "3".
                string channel = "1";
                if (!string.IsNullOrEmpty(params_str))
                {
                    var channel_params_json = Json.Deserialize(params_str) as Dictionary<string, object>;
                    channel = Json.ToInt(channel_params_json, "channel").ToString();
                }
                // timeout is narrowed to int before it is handed to the account.
                GameStateService.account.OnAuthSucceed(token, (int)timeout, uid, channel);
            }
        }

        if (errno.Equals(Formula.FMA_ERROR_CODE_SUCCESS))
        {
            EventService.NotifySucceed(EventService.ASResponseEvents.OnAuthSucceedEvt);
        }
        else
        {
            // Unlike Reg, credentials are cleared here on transport errors too, because this
            // branch covers every non-success errno.
            GameStateService.account.SetAuthParams(string.Empty, string.Empty);
            EventService.NotifyError(EventService.ASResponseEvents.OnAuthErrorEvt, errno, errmsg);
        }
    }
    #endregion

    #region

    public const string c_Tag_GetName = "AccountFacade.GetName";

    /// <summary>
    /// Starts from AppSetting.appid and is replaced by SetAppId. It is read by the Reg, Announce,
    /// Auth and server-list forms.
    /// </summary>
    private static string appId = AppSetting.appid;

    public static void ExecGetName(Action<List<string>> cb)
    {
    }

    /// <summary>
    /// cb is called once: with the names on success, and with null after a transport error, a
    /// server errno, or a "name_list" value that is not a list.
    /// </summary>
    static void ExecGetName_ResponseProcessor(string error, string text, Action<List<string>> cb)
    {
        long errno = Formula.FMA_ERROR_CODE_SUCCESS;
        string errmsg = null;
        if (error != null)
        {
            Debug.LogError(error);
            errno = -1;
        }
        else
        {
            // The body is URL-unescaped as UTF-8 before parsing, so for example "%20" becomes a
            // space.
            text = WWW.UnEscapeURL(text, System.Text.Encoding.GetEncoding("utf-8"));

            Dictionary<string, object> jsonObj = Json.Deserialize(text) as Dictionary<string, object>;
            errno = Json.ToInt(jsonObj, "errno");
            if (errno != Formula.FMA_ERROR_CODE_SUCCESS)
            {
                errmsg = Json.ToString(jsonObj, "errmsg");
            }
            else
            {
                List<object> nameList = jsonObj["name_list"] as List<object>;

                if (nameList != null)
                {
                    // The early return stops the cb(null) below from running after the names have
                    // been delivered.
                    cb(nameList.ConvertAll((x) => (string)x));
                    return;
                }
            }
        }
        cb(null);
    }

    #endregion

    #region 服务器列表

    public const string c_Tag_GetServerList = "AccountFacade.GetServerList";
    static string serverListUrl = AppSetting.serverListUrl;

    public static void GetServerList()
    {
        ExecGetServerList();
    }

    static void ExecGetServerList()
    {
        // GameStateService.account.uid is read when the builder runs, not when GetServerList is
        // called.
        NetService.instance.SendWWWPost(c_Tag_GetServerList, serverListUrl, (dict) =>
        {
            ExecGetServerList_FormBuilder(dict, GameStateService.account.uid);
        }, (error, text) =>
        {
            ExecGetServerList_ResponseProcessor(error, text);
        });
    }

    static void ExecGetServerList_FormBuilder(Dictionary<string, string> dict, string guid)
    {
        dict.Add("gameid", gameId);
        dict.Add("pubid", mPubId.ToString());
        // Reads the channel property, which returns the same _channel value the other builders use
        // directly.
        dict.Add("channel", channel.ToString());
        dict.Add("appid",appId);
        dict.Add("user_uid", guid);
        dict.Add("imei", ISDKInterface.instance.QueryIMEI());
        dict.Add("version", ISDKInterface.instance.QueryVersion());
        if (gCollectTelNo)
        {
            dict.Add("tel_no", ISDKInterface.instance.QueryTelNo());
        }
    }

    /// <summary>
    /// The body is a top-level JSON array with no errno field, so only a transport error makes
    /// errno fail. When the body is not an array, an error is logged, serverList keeps its old
    /// entries, and the success event is still raised.
    /// </summary>
    static void ExecGetServerList_ResponseProcessor(string error, string text)
    {
        long errno = Formula.FMA_ERROR_CODE_SUCCESS;
        string errmsg = null;
        if (error != null)
        {
            UIDefWinService.ShowPopHintByTextId(Singleton<UIDefCfg>.instance.errorNetMsgId);
            errno = Formula.FMA_ERROR_CODE_UNKOWN;
        }
        else
        {
            List<object> list = MiniJSON.Json.Deserialize(text) as List<object>;
            if (list != null)
            {
                var account = GameStateService.account;
                // Clearing before the loop means the list holds only this response's servers. For
                // example, three array items leave exactly three ServerInfo entries.
                account.serverList.Clear();
                for (int idx = 0; idx < list.Count; idx++)
                {
                    Dictionary<string, object> item = list[idx] as Dictionary<string, object>;
                    ServerInfo info = new ServerInfo();
                    // The server's "id" becomes zone, narrowed to int.
                    info.zone = (int)MiniJSON.Json.ToInt(item, "id");
                    info.name = MiniJSON.Json.ToString(item, "name");
                    info.status = MiniJSON.Json.ToString(item, "status");
                    info.gameHost = MiniJSON.Json.ToString(item, "ip");
                    info.authip = MiniJSON.Json.ToString(item, "authip");
                    info.playerCareer = MiniJSON.Json.ToInt(item, "player_career");
                    info.playerLevel = MiniJSON.Json.ToInt(item, "player_level");
                    info.playerName = MiniJSON.Json.ToString(item, "player_name");
                    info.isNew = MiniJSON.Json.ToBool(item,"is_new");
                    info.playerIcon = MiniJSON.Json.ToString(item, "player_icon");
                    info.stateName = MiniJSON.Json.ToString(item, "tag");
                    info.serveType = MiniJSON.Json.ToInt(item, "sub_type");
                    info.playerDesc = MiniJSON.Json.ToString(item, "player_desc");
                    info.playerUid = MiniJSON.Json.ToString(item, "player_uid");
                    account.serverList.Add(info);
                }
            }
            else
            {
                Debug.LogError("Parse Server List error!");
            }
        }
        // Runs on every outcome, including a transport error, and always before the event is
        // raised.
        GameStateService.account.OnGetServerList();
        if (errno == Formula.FMA_ERROR_CODE_SUCCESS)
        {
            EventService.NotifySucceed(EventService.ASResponseEvents.OnGetServListSucceedEvt);
        }
        else
        {
            EventService.NotifyError(EventService.ASResponseEvents.OnGetServListErrorEvt, errno, errmsg);
        }
    }

    #endregion

    #region Const Prop ReadOnly
    /// <summary>
    /// Stays "0" until SetGameId is called.
    /// </summary>
    static string gameId = "0";

    public static int channel
    {
        get { return _channel; }
    }

    private static int _channel = AppSetting.channel;

    /// <summary>
    /// Returns mPubId, which Reg and Auth overwrite, so after a tour login this reads 0.
    /// </summary>
    public static int putId
    {
        get { return mPubId; }
    }

    private static int mPubId = AppSetting.pubId;

    /// <summary>
    /// Replaces the value copied from AppSetting.authUrl. Only Auth calls made afterwards use the
    /// new URL.
    /// </summary>
    public static void SetAuthUrl(string authip)
    {
        AccountFacade.authUrl = string.Format(authUrlPath, authip);
    }

    /// <summary>
    /// Changes the channel sent by later forms. The channel string from an Auth response goes to
    /// the account and does not change this field.
    /// </summary>
    public static void SetChannelId(int id)
    {
        _channel = id;
    }

    public static void SetAppId(string id)
    {
        appId = id;
    }

    public static void SetGameId(string id)
    {
        gameId = id;
    }

    #endregion
}
