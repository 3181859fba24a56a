using UnityEngine;
public abstract class ISDKInterface
{
    public delegate void SDKLoginCallBack(int errorCode,
        string playerId,
        string channelId,
        string playerToken,
        string agent,
        string gameId);

    public delegate void SDKOnSwitchAccount(int errorCode,
        string playerId,
        string channelId,
        string playerToken,
        string agent,
        string gameId);

    public delegate void SDKLogutCallBack();

    public delegate void SDKPayCallBack(int errorCode, string msg);

    public delegate void SDKUpdataRoleDataCallBack(int errorCode, string msg);

    public delegate void SDKPressGobackKeyCallBack();

    public delegate void SDKInitCallBack(string msg);

    public System.Action queryPermissionsCallBack;

    public SDKInitCallBack initCallback;
    public SDKUpdataRoleDataCallBack updateDataCallback;
    public SDKPayCallBack payCallback;
    public SDKLoginCallBack loginCallback;
    public SDKLogutCallBack logoutCallback;
    public SDKPressGobackKeyCallBack pressGobackKeyCallback;
    public SDKOnSwitchAccount onSwitchAccount;

    public abstract void HideSplash();
    public abstract void Login();
    public abstract void Logout();
    public abstract void TerminateGame();
    public abstract void ExitGame();

    public abstract void Pay(string roleID, string orderID, string orderDesc, string roleVip, string roleName,
        string serverID, string serverName, string roleLevel, string roleBanlance, string productID, string productName,
        string productDesc, int buyNum, int coinNum, double price, string productIdAlias);

    public abstract void UploadPlayerData(int dataType, string roleID, string roleVip, string roleName, string serverID,
        string serverName, string partyName, string roleLevel, string roleBalance, string currencyName, long createTime, long levelUpTime);

    public abstract int QuerySDKInt();

    public abstract int QueryBatteryCapacity();

    public abstract void QueryPermissions(string permissions);

    public abstract string QueryIMEI();

    public abstract string QueryTelNo();
    public abstract string QueryVersion();

    public abstract string QueryAppKey();

    public abstract void SetScreenBrightness(float brightness);

    public abstract void UploadLog(object[] args);
    public abstract string GetEndPoint();
    public abstract bool GetAppSettingFromRemot();
    public abstract string GetAppSetting();

    public abstract double GetProductNewPrice(int productId, string productIdAlias, double defPrice);

    private static ISDKInterface _instance;
    public static ISDKInterface instance
    {
        get
        {
            if (_instance == null)
            {
                if (UseTestSDKImpl())
                {
                    _instance = new SDKInterfaceTestImpl();
                }
                else
                {
#if UNITY_EDITOR
            _instance = new SDKInterfaceTestImpl();
#elif UNITY_ANDROID
                    _instance = new SDKInterfaceAndroidImpl();
#elif UNITY_IOS
                    _instance = new SDKInterfaceIOSImpl();
#else
                    _instance = null;
#endif
                }

                if (_instance == null)
                {
                    _instance = new SDKInterfaceTestImpl();
                }

                Debug.LogFormat("SDKImpl: {0}", _instance);
            }
            return _instance;
        }
    }

    private static bool UseTestSDKImpl()
    {
        return false;
    }
}
