using UnityEngine;

public class AppPlatform : Singleton<AppPlatform>
{
    static IAppPlatform gAppPlatform;

    void Awake()
    {
        // The Windows component is added only if adding the Android one returns null.
        gAppPlatform = gameObject.AddComponent<App_android>();
        if(gAppPlatform == null) {
            gAppPlatform = gameObject.AddComponent<App_win>();
        }
    }

    public static float GetBatteryCapacity()
    {
        // Requires Awake to have run first.
        return gAppPlatform.GetBatteryCapacity();
    }

    public static NetworkReachability GetInternetReachability()
    {
        return Application.internetReachability;
    }
}
