/*
 * Holds one platform's cache sizes and hold times as inspector-set fields, and exposes the chosen
 * component through a static instance that only SetInstance can assign.
 */
using UnityEngine;

public class AppPlatformSetting : MonoBehaviour
{
    public RuntimePlatform platform;
    public bool cacheModel = true;
    public float originResHoldTime = 18;   //缓存的Object不在使用后的保留时长
    public float instResHoldTime = 6;      //缓存的Instantiate不在使用后的保留时长
    public int instResCacheCount = 5;      //缓存的Instantiate初始个数
    public int uiWinCacheCnt = 3;       //界面缓存数
    public int uiWinRetainCacheCnt = 5; //系统级界面缓存数
    public int uiItemCacheCnt = 10;		//界面限制缓存的item数量（不包括decorate的item）
    public int uiEmotionItemCacheCnt = 30;	//界面限制缓存的item（FaceEmotionItemDecrorate解析的item）数量

    public static AppPlatformSetting instance { get; private set; }
    /// <summary>
    /// The value is stored even when null, so a failed selection clears the shared instance and
    /// logs an error rather than keeping an earlier setting.
    /// </summary>
    public static void SetInstance(AppPlatformSetting value)
    {
        instance = value;
        if (instance == null)
        {
            Debug.LogError("AppPlatformSetting is null");
        }
        else
        {
            Debug.LogFormat(instance, "AppPlatformSetting: {0}", instance.platform);
        }
    }
}
