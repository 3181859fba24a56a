/*
 * Chooses per-device performance settings and writes them into the saved game settings. ApplyByCfg
 * looks up the exact device model name in the phone table. If that fails, it picks a default row
 * by memory size and screen width. ApplyByDef uses fixed middle values instead. ApplyCfg copies
 * the user count and the quality, texture and resolution levels into the perform option and
 * notifies listeners.
 */
using System.Collections.Generic;
using UnityEngine;

[CSVModel("conf_cli_phone_phone", null, false, LoadTime.launchAndUpdated)]
[System.Serializable]
public class DeviceModel : DeviceBaseModel
{
    [ModelField("device")]
    public string device;
}

[CSVModel("conf_cli_phone_def", null, false, LoadTime.launchAndUpdated)]
[System.Serializable]
public class DeviceDefModel : DeviceBaseModel
{
    [ModelField("mem_size")]
    public int memSize;

    [ModelField("origin_width")]
    public int orginWidth;
}

[System.Serializable]
public class DeviceBaseModel : LiteModelBase
{
    [ModelField("user_max")]
    public int userMax;

    [ModelField("particles_max")]
    public int particlesMax;

    [ModelField("quality_lvl")]
    public int qualityLvl;

    [ModelField("texture_lvl")]
    public int textureLvl;

    [ModelField("reso_lvl")]
    public DeviceResolution resoLvl;
}

public class DeviceSettings
{
    /// <summary>
    /// 机型适配数据未加载的情况下
    /// </summary>
    public void ApplyByDef()
    {
        DeviceBaseModel dm = new DeviceBaseModel();
        dm.userMax = 5;
        dm.particlesMax = 50;
        dm.qualityLvl = 2;
        dm.textureLvl = 2;
        dm.resoLvl = DeviceResolution.Middle;
        ApplyCfg(dm);
    }

    public void ApplyByCfg()
    {
        DeviceBaseModel dm = null;

        List<DeviceModel> dmList = new List<DeviceModel>();
        SetService.FillAllDeviceModelByList(dmList);

        var curDevice = SystemInfo.deviceModel;
        dm = dmList.Find(x => x.device == curDevice);

        if (dm == null)
        {
            dm = GetFromDef();
        }

        ApplyCfg(dm);
    }

    private DeviceBaseModel GetFromDef()
    {
        List<DeviceDefModel> list = new List<DeviceDefModel>();
        SetService.FillAllDeviceDefModelByList(list);

        var sysMemory = SystemInfo.systemMemorySize;
        Debug.Log("SystemMemory: " + sysMemory);

        List<DeviceDefModel> memList = new List<DeviceDefModel>();
        // Scans from the last row backward and keeps at most three rows whose memSize fits within
        // system memory, so memList holds them in reverse table order.
        for (int i = list.Count - 1; i >= 0; i--)
        {
            var dm = list[i];

            if (dm.memSize <= sysMemory)
            {
                memList.Add(dm);
                if (memList.Count >= 3)
                {
                    break;
                }
            }
        }

        if (memList.Count != 0)
        {
            var orgW = DeviceService.orgWidth;
            // Checks memList from its last entry, which is the earliest table row among the three,
            // and returns the first whose orginWidth reaches DeviceService.orgWidth; if none does,
            // memList[0], the latest row, is used. For example, widths [1080, 720, 1440] with orgW
            // 1000 return the 1440 row.
            for (int i = memList.Count - 1; i >= 0; i--)
            {
                if (memList[i].orginWidth >= orgW)
                {
                    return memList[i];
                }
            }
            return memList[0];
        }


        // If no row fits, the first row (smallest memSize) is taken; an empty table throws here.
        return list[0];
    }

    private void ApplyCfg(DeviceBaseModel dm)
    {
        // A null model leaves the settings untouched.
        if (dm == null)
        {
            return;
        }
        Debug.Log("Apply cfg: ");
        Debug.Log(JsonUtility.ToJson(dm,true));

        var gms = LocalDataService.gGameModelSetting;
        // Only the perform option set is written; power is left as it is.
        gms.perform.userCount = dm.userMax;
        gms.perform.qualityLvl = dm.qualityLvl;
        gms.perform.textureDetailLvl = dm.textureLvl;
        gms.perform.resolutionLvl = (int)dm.resoLvl;
        gms.NotifyDatumChange();
    }
}
