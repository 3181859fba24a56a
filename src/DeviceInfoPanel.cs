/*
 * Drives a status bar that shows the clock, battery, network type, ping and, optionally, frame
 * rate. Start schedules UpdateTime every 10 seconds and UpdateDevice every second, each after a
 * random delay of up to one second, and also runs both at once. UpdateTime also refreshes the
 * battery. Battery, ping and FPS values are colored by looking them up in ColorInfo range tables.
 */
using UnityEngine;
using System;

/// <summary>
/// One color band: the battery check treats it as (min, max], while GetColor treats it as [min,
/// max).
/// </summary>
[Serializable]
public class ColorInfo
{
    public int min;
    public int max;
    public Color color;
}

public class DeviceInfo : MonoBehaviour
{
	public UILabel lblNow;

    public string pingFormat = "Ping {0}";
    public string netNA = "NA";
    public GameObject wifiObject;
	public GameObject carrierObject;

	public ProgressView progress;

    public UISprite batteryProgressSprite;
    public ColorInfo[] BatteryInfos;

    public UILabel lblPing;
    public ColorInfo[] pingColors;

    public bool showFPS = false;
    public UILabel lblFPS;
    public ColorInfo[] fpsColors;

    NetworkReachability netStatus;

	private void Awake()
	{
		// The FPS label is shown only in debug mode and only when one is assigned.
		showFPS = AppSetting.debugMode && lblFPS != null;
        if (showFPS)
        {
            lblFPS.gameObject.SetActive(true);
        }
    }

	private void Start()
	{
		InvokeRepeating("UpdateTime", UnityEngine.Random.Range(0f, 1f), 10);
		InvokeRepeating("UpdateDevice", UnityEngine.Random.Range(0f, 1f), 1);

		UpdateTime();
		UpdateTime();
		UpdateDevice();
	}

	private void UpdateTime()
	{
		if (lblNow != null)
		{
			lblNow.SetText(System.DateTime.Now.ToString("t"), false);
		}

		UpdateBattery();
	}

	private void UpdateDevice()
	{
        UpdateFPS();
		UpdateNet();
	}

    private void UpdateFPS()
    {
        if (!showFPS)
        {
            return;
        }
        // Rounds to the nearest integer, so 29.6 becomes 30.
        int fps = (int)(App.fps + 0.5f);
        lblFPS.color = GetColor(fps, fpsColors);
        lblFPS.SetText(string.Format("F{0} AF{1}", fps, (int)(App.avgFps + 0.5f)),false);
    }

    private void UpdateBattery()
    {
        int batteryCapacity = ISDKInterface.instance.QueryBatteryCapacity();

        if (BatteryInfos != null && batteryProgressSprite != null)
        {
            for (int i = 0, cnt = BatteryInfos.Length; i < cnt; i++)
            {
                // There is no break, so with overlapping bands the last match wins; for example,
                // 50 with bands (0,50] and (20,60] gets the second band's color.
                if (batteryCapacity > BatteryInfos[i].min && batteryCapacity <= BatteryInfos[i].max)
                {
                    batteryProgressSprite.color = BatteryInfos[i].color;
                }
            }
        }

		if (progress != null)
		{
			progress.SetValue(batteryCapacity, 100);
		}
	}

	private void UpdateNet()
	{
		// The wifi and carrier icons are toggled only when reachability differs from the cached
		// value.
		if (netStatus != AppPlatform.GetInternetReachability())
		{
			netStatus = AppPlatform.GetInternetReachability();

			if (wifiObject != null)
			{
				wifiObject.SetActive(netStatus == NetworkReachability.ReachableViaLocalAreaNetwork);
			}
			if (carrierObject != null)
			{
				carrierObject.SetActive(netStatus == NetworkReachability.ReachableViaCarrierDataNetwork);
			}
		}
		

        if (AppPlatform.GetInternetReachability() != NetworkReachability.NotReachable)
        {
            if (lblPing != null)
            {
                int pingValue = EventService.GSPing.pingValue;
                lblPing.text = string.Format(pingFormat, pingValue);
                lblPing.color = GetColor(pingValue, pingColors);
            }
        }
        else if (lblPing != null)
        {
            lblPing.text = netNA;
        }
	}

    private Color GetColor(int value, ColorInfo[] colors)
    {
        if (colors == null || colors.Length == 0)
        {
            return Color.white;
        }

        for (int i = 0, cnt = colors.Length; i < cnt; i++)
        {
            ColorInfo temp = colors[i];
            if (temp.min <= value && value < temp.max)
            {
                return temp.color;
            }
        }
        // A value outside every band falls back to the first entry's color; for example, bands
        // [0,30) and [30,60) give 75 the first color.
        return colors[0].color;
    }
}
