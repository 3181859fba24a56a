using System;
using System.IO;
using UnityEngine;

public class App_android : MonoBehaviour, IAppPlatform
{
    void Start()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    /// <summary>
    /// Reads the kernel's battery percentage file and returns it as a 0-1 fraction, e.g. 0.85. Any read or
    /// parse failure returns 0.5 instead.
    /// </summary>
    public float GetBatteryCapacity()
    {
        try
        {
            var battv = File.ReadAllText("/sys/class/power_supply/battery/capacity");
            return int.Parse(battv) / 100f;
        }
        catch (Exception e)
        {
            Debug.Log("Failed to read battery power; " + e.Message);
        }
        return 0.5f;
    }
}
