/*
 * Maps CSV rows onto DeviceModel objects: a device string, four int columns and a
 * DeviceResolution. DoInit runs the base initialisation and then caches each column's position.
 * DoFillModel lets the base fill its fields, then reads one row through the cached positions. The
 * accessors read the same columns by header name, keyed by config id or row position, with def as
 * the fallback. Compared with DeviceDefModelCSVCfgLoader, it adds the device column and has no
 * mem_size or origin_width.
 */
using UnityEngine;
using UnityEngine.UI;


public class DeviceModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    /// <summary>
    /// Header names, used both for DoInit's lookups and by the accessors below.
    /// </summary>
    public const string c_device = "device";
    public const string c_user_max = "user_max";
    public const string c_particles_max = "particles_max";
    public const string c_quality_lvl = "quality_lvl";
    public const string c_texture_lvl = "texture_lvl";
    public const string c_reso_lvl = "reso_lvl";

    /// <summary>
    /// Column positions, -1 until DoInit assigns them. DoFillModel reads them as they stand.
    /// </summary>
    public int m_device_Idx = -1;
    public int m_user_max_Idx = -1;
    public int m_particles_max_Idx = -1;
    public int m_quality_lvl_Idx = -1;
    public int m_texture_lvl_Idx = -1;
    public int m_reso_lvl_Idx = -1;


    protected override void DoInit()
    {
        // The base initialisation precedes the header lookups on sheet.
        base.DoInit();

        m_device_Idx = sheet.GetHeaderIndex(c_device);
        m_user_max_Idx = sheet.GetHeaderIndex(c_user_max);
        m_particles_max_Idx = sheet.GetHeaderIndex(c_particles_max);
        m_quality_lvl_Idx = sheet.GetHeaderIndex(c_quality_lvl);
        m_texture_lvl_Idx = sheet.GetHeaderIndex(c_texture_lvl);
        m_reso_lvl_Idx = sheet.GetHeaderIndex(c_reso_lvl);
    }

    
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index); //先填充父类中的字段

        //填充此类的字段
        DeviceModel model = (DeviceModel)mb;

        // device is read as a string. As for every column below, the model's current value is
        // passed as the fallback.
        model.device = GetStringEntryItemByIndex(index, m_device_Idx, model.device);
        model.userMax = GetIntEntryItemByIndex(index, m_user_max_Idx, model.userMax);
        model.particlesMax = GetIntEntryItemByIndex(index, m_particles_max_Idx, model.particlesMax);
        model.qualityLvl = GetIntEntryItemByIndex(index, m_quality_lvl_Idx, model.qualityLvl);
        model.textureLvl = GetIntEntryItemByIndex(index, m_texture_lvl_Idx, model.textureLvl);
        // Enum read: the cell is stored as a DeviceResolution.
        model.resoLvl = GetEnumEntryItemByIndex(index, m_reso_lvl_Idx, model.resoLvl);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public string GetdeviceById(int id, string def = null)

    {
        // For this string column def defaults to null, unlike the 0 used by the numeric accessors.
        return GetEntryItem(id, c_device, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public string GetdeviceByIndex(int idx, string def = null)
    {
        // idx is a row position, not a config id.
        return GetEntryItemByIndex(idx, c_device, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int GetuserMaxById(int id, int def = 0)
    {
        return GetEntryItem(id, c_user_max, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int GetuserMaxByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_user_max, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int GetparticlesMaxById(int id, int def = 0)
    {
        return GetEntryItem(id, c_particles_max, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int GetparticlesMaxByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_particles_max, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int GetqualityLvlById(int id, int def = 0)
    {
        return GetEntryItem(id, c_quality_lvl, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int GetqualityLvlByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_quality_lvl, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int GettextureLvlById(int id, int def = 0)
    {
        return GetEntryItem(id, c_texture_lvl, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int GettextureLvlByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_texture_lvl, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public DeviceResolution GetresoLvlById(int id, DeviceResolution def = 0)
    {
        // def = 0 relies on C#'s implicit conversion of literal 0 to any enum, giving
        // DeviceResolution value 0.
        return GetEntryItem(id, c_reso_lvl, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public DeviceResolution GetresoLvlByIndex(int idx, DeviceResolution def = 0)
    {
        return GetEntryItemByIndex(idx, c_reso_lvl, def);
    }
}
