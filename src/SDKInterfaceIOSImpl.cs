/*
 * Implements the SDK interface for iOS with no native calls. The action methods have empty bodies,
 * the device queries return constants, and GetEndPoint returns null. GetAppSetting is the one
 * member that returns live data: the setting text fetched by AppSettingGetter. The string queries
 * keep the Android caching shape, storing their constant on the first call and logging it once.
 */
using UnityEngine;

public class SDKInterfaceIOSImpl : ISDKInterface
{
    public override void HideSplash()
    {
    }

    public override void Login()
    {
    }

    public override void Logout()
    {
    }

    public override void TerminateGame()
    {
    }

    public override void ExitGame()
    {
    }
    public override void Pay(string roleID, string orderID, string orderDesc, string roleVip, string roleName,
        string serverID, string serverName, string roleLevel, string roleBalance, string productID, string productName,
        string productDesc, int buyNum, int coinNum, double price, string productIdAlias)
    {
    }

    public override void UploadPlayerData(int dataType, string roleID, string roleVip, string roleName, string serverID,
        string serverName, string partyName, string roleLevel, string roleBalance, string currencyName, long createTime, long levelUpTime)
    {
    }

    public override int QuerySDKInt()
    {
        return 0;
    }

    /// <summary>
    /// Always reports a full battery.
    /// </summary>
    public override int QueryBatteryCapacity()
    {
        return 100;
    }

    public override void QueryPermissions(string permissions)
    {

    }

    private string mIMEI;

    public override string QueryIMEI()
    {
        // The inner check repeats the outer one, so the first call always stores "unknownimei",
        // and later calls return it without logging.
        if (string.IsNullOrEmpty(mIMEI))
        {
            if (string.IsNullOrEmpty(mIMEI))
            {
                mIMEI = "unknownimei";
            }
            Debug.LogFormat("IMEI: {0}", mIMEI);
        }
        return mIMEI;
    }

    private string mVersion;

    public override string QueryVersion()
    {
        if (string.IsNullOrEmpty(mVersion))
        {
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
        if (string.IsNullOrEmpty(mAppKey))
        {
            if (string.IsNullOrEmpty(mAppKey))
            {
                mAppKey = "lannotro";
            }
            Debug.LogFormat("AppKey: {0}", mAppKey);
        }
        return mAppKey;
    }
    private string mTelNo;

    public override string QueryTelNo()
    {
        if (string.IsNullOrEmpty(mTelNo))
        {
            // Unlike the Android version, the fallback number is stored, so it is logged only
            // once.
            if (string.IsNullOrEmpty(mTelNo))
            {
                mTelNo = "19999999999";
            }
            Debug.LogFormat("tn: {0}", mTelNo);
        }
        return mTelNo;
    }

    public override void SetScreenBrightness(float brightness)
    {

    }

    public override void UploadLog(object[] args)
    {

    }

    /// <summary>
    /// Returning true sends App_Initer through the remote fetch, which here receives the null
    /// endpoint from GetEndPoint.
    /// </summary>
    public override bool GetAppSettingFromRemot()
    {
        return true;
    }

    public override string GetAppSetting()
    {
        return AppSettingGetter.gSetting;
    }

    public override string GetEndPoint()
    {
        return null;
    }

    /// <summary>
    /// No store price lookup happens here, so the caller's default price always comes back.
    /// </summary>
    public override double GetProductNewPrice(int productId, string productIdAlias, double defPrice)
    {
        return defPrice;
    }
}
