/*
 * Implements the SDK interface on Android by calling methods on Unity's current activity through
 * AndroidJavaObject. The UnityPlayer class and the activity are looked up lazily and cached in
 * static fields. Actions are posted to the Android UI thread through RunOnUI and return at once,
 * so the caller never sees their result or exceptions. Most queries call the activity directly on
 * the calling thread and return its answer. The device strings are cached after the first lookup,
 * and fixed fallbacks stand in when the native answer is empty or the call throws.
 */
using UnityEngine;

public class SDKInterfaceAndroidImpl : ISDKInterface
{
    private static AndroidJavaClass _unityPlayer;
    /// <summary>
    /// The Java class handle is created on first use and then shared by every instance, since the
    /// field is static.
    /// </summary>
    private static AndroidJavaClass unityPlayer
    {
        get
        {
            if (_unityPlayer == null)
            {
                _unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            }
            return _unityPlayer;
        }
    }

    private static AndroidJavaObject _currentActivity;
    /// <summary>
    /// The activity is read once from UnityPlayer's static currentActivity field, and that
    /// reference is reused while it is non-null.
    /// </summary>
    private static AndroidJavaObject currentActivity
    {
        get
        {
            if (_currentActivity == null)
            {
                _currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
            }
            return _currentActivity;
        }
    }

    /// <summary>
    /// Posts the runnable to the Android UI thread and returns without waiting. The try here covers
    /// only the posting. Exceptions thrown later inside the runnable run outside it, which is why
    /// the callers' lambdas carry their own try blocks. A null activity means nothing is posted.
    /// </summary>
    private static void RunOnUI(AndroidJavaRunnable ajr)
    {
        try
        {
            if (null != currentActivity)
            {
                currentActivity.Call("runOnUiThread", new AndroidJavaRunnable(ajr));
            }
        }
        catch (System.Exception e)
        {
            Debug.LogException(e);
        }
    }

    public override void HideSplash()
    {
        RunOnUI(() =>
        {
            try
            {
                currentActivity.Call("HideSplash");
            }
            catch (System.Exception ex)
            {
                Debug.LogException(ex);
            }
        });
    }

    public override void Login()
    {
        RunOnUI(() =>
        {
            try
            {
                var loginData = currentActivity.Call<string>("Login", "");
            }
            catch (System.Exception ex)
            {
                Debug.LogException(ex);
            }
        });
    }

    public override void Logout()
    {
        RunOnUI(() =>
        {
            try
            {
                currentActivity.Call("Logout");
            }
            catch (System.Exception ex)
            {
                Debug.LogException(ex);
            }

        });
    }

    /// <summary>
    /// Unlike the other actions, this calls the activity directly instead of through RunOnUI, so
    /// the native method is invoked before this returns. App_Initer uses it to stop startup when
    /// fetching or loading the app setting fails.
    /// </summary>
    public override void TerminateGame()
    {
        try
        {
            currentActivity.Call("TerminateGame");
        }
        catch (System.Exception ex)
        {
            Debug.LogException(ex);
        }
    }

    public override void ExitGame()
    {
        RunOnUI(() =>
        {
            try
            {
                currentActivity.Call("ExitGame");
            }
            catch (System.Exception ex)
            {
                Debug.LogException(ex);
            }

        });
    }

    /// <summary>
    /// All sixteen arguments are forwarded positionally, with ints and the double boxed. The Java
    /// Pay method must accept this exact sequence, or the call throws and is logged.
    /// </summary>
    public override void Pay(string roleID, string orderID, string orderDesc, string roleVip, string roleName,
        string serverID, string serverName, string roleLevel, string roleBalance, string productID, string productName,
        string productDesc, int buyNum, int coinNum, double price, string productIdAlias)
    {
        RunOnUI(() =>
        {
            try
            {
                currentActivity.Call("Pay", roleID, orderID, orderDesc, roleVip, roleName, serverID, serverName, roleLevel,
               roleBalance, productID, productName, productDesc, buyNum, coinNum, price, productIdAlias);
            }
            catch (System.Exception ex)
            {
                Debug.LogException(ex);
            }
        });
    }

    public override void UploadPlayerData(int dataType, string roleID, string roleVip, string roleName, string serverID,
        string serverName, string partyName, string roleLevel, string roleBalance, string currencyName, long createTime, long levelUpTime)
    {
        RunOnUI(() =>
        {
            try
            {
                // The native method is named UploadGameData, and it receives the arguments in the
                // same order as this method's parameters.
                currentActivity.Call("UploadGameData", dataType, roleID, roleVip, roleName, serverID,
               serverName, partyName, roleLevel, roleBalance, currencyName, createTime, levelUpTime);
            }
            catch (System.Exception ex)
            {
                Debug.LogException(ex);
            }
        });
    }

    public override int QuerySDKInt()
    {
        try
        {
            // A failed call is logged and yields 0.
            return currentActivity.Call<int>("QuerySDKInt");
        }
        catch (System.Exception e)
        {
            Debug.LogException(e);
        }
        return 0;
    }

    /// <summary>
    /// The static cache starts at 100 and holds the last reading that the UI thread stored.
    /// </summary>
    static int gBattery = 100;
    public override int QueryBatteryCapacity()
    {
        // The read is posted and not awaited, so the return below gives the previous value. The
        // first call returns 100, and a fresh reading shows up only on a later call.
        RunOnUI(() =>
        {
            try
            {
                gBattery = currentActivity.Call<int>("QueryBatteryCapacity", new object[] { });
            }
            catch (System.Exception ex)
            {
                Debug.LogException(ex);
            }

        });
        return gBattery;
    }

    public override void QueryPermissions(string permissions)
    {
        // Posts the request with the permission string passed through unchanged.
        RunOnUI(() => { currentActivity.Call("QueryPermissions", permissions); });
    }

    private string mIMEI;

    /// <summary>
    /// Caches the first non-empty answer. When the native call throws or returns empty,
    /// "unknownimei" is stored, so later calls return it without asking the activity again and the
    /// log line is written once.
    /// </summary>
    public override string QueryIMEI()
    {
        if (string.IsNullOrEmpty(mIMEI))
        {
            try
            {
                mIMEI = currentActivity.Call<string>("QueryImei");
            }
            catch (System.Exception e)
            {
                Debug.LogException(e);
            }
            if (string.IsNullOrEmpty(mIMEI))
            {
                mIMEI = "unknownimei";
            }
            Debug.LogFormat("IMEI: {0}", mIMEI);
        }
        return mIMEI;
    }

    private string mVersion;

    /// <summary>
    /// Uses the same caching as QueryIMEI, with the fallback version stored in place of an empty
    /// answer.
    /// </summary>
    public override string QueryVersion()
    {
        if (string.IsNullOrEmpty(mVersion))
        {
            try
            {
                mVersion = currentActivity.Call<string>("QueryVersion");
            }
            catch (System.Exception e)
            {
                Debug.LogException(e);
            }

            if (string.IsNullOrEmpty(mVersion))
            {
                mVersion = "0.9.4";//放一个默认的版本号
            }
            Debug.LogFormat("Version: {0}", mVersion);
        }
        return mVersion;
    }

    private string mAppKey;

    public override string QueryAppKey()
    {
        // Cached like the version, with "lannotro" stored when the native answer is empty.
        if (string.IsNullOrEmpty(mAppKey))
        {
            try
            {
                mAppKey = currentActivity.Call<string>("QueryAppKey");
            }
            catch (System.Exception e)
            {
                Debug.LogException(e);
            }

            if (string.IsNullOrEmpty(mAppKey))
            {
                mAppKey = "lannotro";
            }
            Debug.LogFormat("AppKey: {0}", mAppKey);
        }
        return mAppKey;
    }

    private string mTelNo;

    /// <summary>
    /// Unlike the other cached queries, the fallback number is returned without being stored. While
    /// the native answer stays empty, each call asks the activity again and skips the log line.
    /// </summary>
    public override string QueryTelNo()
    {
        if (string.IsNullOrEmpty(mTelNo))
        {
            try
            {
                mTelNo = currentActivity.Call<string>("QueryTelephoneNo");
            }
            catch (System.Exception e)
            {
                Debug.LogException(e);
            }

            if (string.IsNullOrEmpty(mTelNo))
            {
                return "19999999999";
            }
            Debug.LogFormat("tn: {0}", mTelNo);
        }
        return mTelNo;
    }

    public override void SetScreenBrightness(float brightness)
    {
        // The screenBrightness field is changed on the window's layout parameters and then written
        // back with setAttributes. The change takes effect only when the parameters are set again.
        RunOnUI(() =>
        {
            try
            {
                AndroidJavaObject window = null;
                AndroidJavaObject attributes = null;
                window = currentActivity.Call<AndroidJavaObject>("getWindow");
                attributes = window.Call<AndroidJavaObject>("getAttributes");
                attributes.Set("screenBrightness", brightness);
                window.Call("setAttributes", attributes);
            }
            catch (System.Exception ex)
            {
                Debug.LogException(ex);
            }
        });
    }

    public override void UploadLog(object[] args)
    {

    }

    /// <summary>
    /// This runs synchronously on the calling thread and returns null when the call fails.
    /// App_Initer passes the result to AppSettingGetter.GetSetting.
    /// </summary>
    public override string GetEndPoint()
    {
        try
        {
            return currentActivity.Call<string>("GetEndPoint");
        }
        catch (System.Exception e)
        {
            Debug.LogException(e);
        }
        return null;
    }

    /// <summary>
    /// Returning true makes App_Initer always fetch the setting remotely before loading it.
    /// </summary>
    public override bool GetAppSettingFromRemot()
    {
        return true;
    }

    /// <summary>
    /// Returns the setting text that AppSettingGetter stored during the remote fetch.
    /// </summary>
    public override string GetAppSetting()
    {
        return AppSettingGetter.gSetting;
    }

    public override double GetProductNewPrice(int productId, string productIdAlias, double defPrice)
    {
        try
        {
            // The native side looks the price up by numeric id and alias. A failed call returns
            // the caller's defPrice unchanged.
            return currentActivity.Call<double>("GetProductRealPrice", productId, productIdAlias, defPrice);
        }
        catch (System.Exception e)
        {
            Debug.LogException(e);
        }
        return defPrice;
    }

}
