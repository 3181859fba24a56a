/*
 * Holds a global quality level kept between 1 and 3 and pushes each change to DeviceService and to
 * every live pooled instance through PoolService. It also forwards fog, resolution and device
 * quality settings, and prepares newly spawned instances at the current level.
 */
using UnityEngine;

public class QualityService : Singleton<QualityService>
{
    public QualityService() { }

    // Use this for initialization
    void Awake()
    {
        QualityService.SetLevel(2);
    }

    public static int qualityLevel { get; private set; }
    public static int userCount { get; private set; }

    /// <summary>
    /// Activates the instance, marks it visible and applies the current level, so a spawned
    /// instance matches the current setting.
    /// </summary>
    public static void ResInstSpawned(ResInstance inst)
    {
        if (inst == null)
        {
            return;
        }
        inst.SetActive(true);
        inst.visible = true;
        inst.UpdateQuality(qualityLevel);
    }

    private static void UpdateQuality()
    {
        DeviceService.UpdateQuality(qualityLevel);
        Singleton<PoolService>.instance.UpdateQuality(qualityLevel);
    }

    /// <summary>
    /// The value is clamped first, e.g. SetLevel(5) stores 3. An unchanged level returns early;
    /// qualityLevel starts at 0, so the first call from Awake always propagates.
    /// </summary>
    public static void SetLevel(int value)
    {
        value = Mathf.Clamp(value, 1, 3);
        if (qualityLevel == value)
        {
            return;
        }
        qualityLevel = value;
        UpdateQuality();
    }


    public static void SetUserCount(int value)
    {
        if (userCount == value)
        {
            return;
        }
        userCount = value;
    }

    public static void SetFog(bool open)
    {
        DeviceService.SetFog(open);
    }

    /// <summary>
    /// 1 maps to Low, 2 to Middle, and any other value, including 0 or negatives, to High.
    /// </summary>
    public static void SetResolution(int lvl)
    {
        DeviceResolution resolute;
        if(lvl == 1)
        {
            resolute = DeviceResolution.Low;
        }else if(lvl == 2)
        {
            resolute = DeviceResolution.Middle;
        }else
        {
            resolute = DeviceResolution.High;
        }
        DeviceService.SetScreenResolute(resolute);
    }


    public static void SetDeviceQuality(int lvl)
    {
        DeviceService.SetQuality(lvl);
    }
}
