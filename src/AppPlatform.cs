/*
 * Picks one platform implementation when the component wakes, Android or another, and routes
 * battery queries to it through a static field. App.LoadAppPlatform adds this component during
 * startup, so GetBatteryCapacity needs that step to have happened first. Reachability is read
 * directly from Unity.
 */
using UnityEngine;

public class AppPlatform : Singleton<AppPlatform>
{
    static IAppPlatform gAppPlatform;

    void Awake()
    {
        // The Windows component is added when not running on Android.
        if(Application.platform == RuntimePlatform.Android) {
            gAppPlatform = gameObject.AddComponent<App_android>();
        } else {
            gAppPlatform = gameObject.AddComponent<App_win>();
        }
    }

    public static float GetBatteryCapacity()
    {
        return gAppPlatform.GetBatteryCapacity();
    }

    public static NetworkReachability GetInternetReachability()
    {
        return Application.internetReachability;
    }
}
