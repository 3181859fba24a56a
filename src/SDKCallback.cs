/*
 * Turns SDK event messages, which arrive as strings, into calls on the matching delegates of
 * ISDKInterface.instance. The login, switch-account, role-data and pay messages carry JSON, which
 * MiniJSON parses into a dictionary. The "code" field goes through MathHelper.TransStrToInt, and
 * the other fields are passed on as strings. When a delegate is unset, its handler only logs the
 * message. Reading ISDKInterface.instance the first time creates the SDK implementation, so the
 * first message handled can do that.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;

public class SDKCallback : Singleton<SDKCallback>
{
    public void OnLogin(string loginData)
    {
        Debug.Log("OnLoginSuccess:" + loginData);
        // The dictionary is indexed only inside the delegate check, so a payload is harmless while
        // no login delegate is set. Once one is set, a missing key throws KeyNotFoundException,
        // and a payload that is not a JSON object leaves dict null and throws before the delegate
        // runs.
        var dict = MiniJSON.Json.Deserialize(loginData) as Dictionary<string, System.Object>;
        if (null != ISDKInterface.instance.loginCallback)
        {
            // The arguments follow SDKLoginCallBack's order: code, player, channel, token, agent,
            // game id.
            ISDKInterface.instance.loginCallback(MathHelper.TransStrToInt(dict["code"].ToString()),
                dict["player_id"].ToString(),
                dict["channel_id"].ToString(),
                dict["player_token"].ToString(),
                dict["agent"].ToString(),
                dict["game_id"].ToString());
        }
    }

    public void OnLogout()
    {
        if (null != ISDKInterface.instance.logoutCallback)
        {
            ISDKInterface.instance.logoutCallback();
        }
    }

    public void OnSDKInit(string msg)
    {
        if (null != ISDKInterface.instance.initCallback)
        {
            ISDKInterface.instance.initCallback(msg);
        }
    }

    public void OnUploadRoleData(string strJson)
    {
        Debug.Log("OnUploadRoleData:" + strJson);
        var dict = MiniJSON.Json.Deserialize(strJson) as Dictionary<string, System.Object>;
        if (null != ISDKInterface.instance.updateDataCallback)
        {
            // Role-data and pay payloads share the same two-field shape, "code" and "msg".
            ISDKInterface.instance.updateDataCallback(MathHelper.TransStrToInt(dict["code"].ToString()),
                dict["msg"].ToString());
        }
    }

    public void OnPay(string strJson)
    {
        Debug.Log("OnPay:" + strJson);
        var dict = MiniJSON.Json.Deserialize(strJson) as Dictionary<string, System.Object>;
        if (null != ISDKInterface.instance.payCallback)
        {
            ISDKInterface.instance.payCallback(MathHelper.TransStrToInt(dict["code"].ToString()),
                dict["msg"].ToString());
        }
    }

    /// <summary>
    /// Only the code string "4" reaches the go-back delegate. Every other code is logged and
    /// ignored.
    /// </summary>
    public void OnPressDown(string code)
    {
        Debug.Log("OnPressDown:" + code);
        switch (code)
        {
            case "4":
                if (null != ISDKInterface.instance.pressGobackKeyCallback)
                {
                    ISDKInterface.instance.pressGobackKeyCallback();
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// The payload has the same layout as a login message but goes to the separate onSwitchAccount
    /// delegate.
    /// </summary>
    public void OnSwitchAccount(string loginData)
    {
        Debug.Log("OnSwitchAccount:" + loginData);
        var dict = MiniJSON.Json.Deserialize(loginData) as Dictionary<string, System.Object>;
        if (null != ISDKInterface.instance.onSwitchAccount)
        {
            ISDKInterface.instance.onSwitchAccount(MathHelper.TransStrToInt(dict["code"].ToString()),
                dict["player_id"].ToString(),
                dict["channel_id"].ToString(),
                dict["player_token"].ToString(),
                dict["agent"].ToString(),
                dict["game_id"].ToString());
        }
    }

    /// <summary>
    /// This message carries no payload. It only tells the game that the permission request started
    /// by QueryPermissions has completed.
    /// </summary>
    public void OnQueryPermissionsFinished()
    {
        Debug.Log("OnQueryPermissionsFinished");
        if (null != ISDKInterface.instance.queryPermissionsCallBack)
        {
            ISDKInterface.instance.queryPermissionsCallBack();
        }
    }
}
