/*
 * Maps rows of a CSV sheet onto DeviceDefModel objects. DoInit runs the base initialisation and
 * caches the position of each named column. DoFillModel, called with a row index, lets the base
 * loader fill its fields first, then reads six int columns and one DeviceResolution column from
 * that row through the cached positions. The paired ById and ByIndex accessors read the same
 * columns by header name, keyed by config id or by row position, with def as the fallback
 * argument.
 */
using UnityEngine;
using UnityEngine.UI;


public class DeviceDefModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    /// <summary>
    /// Header names, shared by DoInit's position lookups and the accessors. origin_width feeds the
    /// model field orginWidth, spelled as it stands.
    /// </summary>
    public const string c_mem_size = "mem_size";
    public const string c_origin_width = "origin_width";
    public const string c_user_max = "user_max";
    public const string c_particles_max = "particles_max";
    public const string c_quality_lvl = "quality_lvl";
    public const string c_texture_lvl = "texture_lvl";
    public const string c_reso_lvl = "reso_lvl";

    /// <summary>
    /// Column positions, -1 until DoInit fills them. DoFillModel uses them directly, so DoInit must
    /// run first.
    /// </summary>
    public int m_mem_size_Idx = -1;
    public int m_origin_width_Idx = -1;
    public int m_user_max_Idx = -1;
    public int m_particles_max_Idx = -1;
    public int m_quality_lvl_Idx = -1;
    public int m_texture_lvl_Idx = -1;
    public int m_reso_lvl_Idx = -1;


    protected override void DoInit()
    {
        // Base initialisation runs before any header lookup on sheet.
        base.DoInit();

        m_mem_size_Idx = sheet.GetHeaderIndex(c_mem_size);
        m_origin_width_Idx = sheet.GetHeaderIndex(c_origin_width);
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
        DeviceDefModel model = (DeviceDefModel)mb;

        // For every column, the model's current value is passed as the fallback argument.
        model.memSize = GetIntEntryItemByIndex(index, m_mem_size_Idx, model.memSize);
        model.orginWidth = GetIntEntryItemByIndex(index, m_origin_width_Idx, model.orginWidth);
        model.userMax = GetIntEntryItemByIndex(index, m_user_max_Idx, model.userMax);
        model.particlesMax = GetIntEntryItemByIndex(index, m_particles_max_Idx, model.particlesMax);
        model.qualityLvl = GetIntEntryItemByIndex(index, m_quality_lvl_Idx, model.qualityLvl);
        model.textureLvl = GetIntEntryItemByIndex(index, m_texture_lvl_Idx, model.textureLvl);
        // reso_lvl is the only column read through the enum helper, so its cell becomes a
        // DeviceResolution rather than an int.
        model.resoLvl = GetEnumEntryItemByIndex(index, m_reso_lvl_Idx, model.resoLvl);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int GetmemSizeById(int id, int def = 0)
    {
        // Reads by config id through the header name c_mem_size, not through m_mem_size_Idx.
        return GetEntryItem(id, c_mem_size, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int GetmemSizeByIndex(int idx, int def = 0)
    {
        // idx is a row position, the same kind of index DoFillModel is given.
        return GetEntryItemByIndex(idx, c_mem_size, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int GetorginWidthById(int id, int def = 0)
    {
        // This reads the origin_width column. The accessor name keeps the model's spelling
        // orginWidth.
        return GetEntryItem(id, c_origin_width, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int GetorginWidthByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_origin_width, def);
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
        // C# converts the literal 0 implicitly to any enum type, so the default is the
        // DeviceResolution value 0, whether or not a member with that value is named.
        return GetEntryItem(id, c_reso_lvl, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public DeviceResolution GetresoLvlByIndex(int idx, DeviceResolution def = 0)
    {
        // The same enum default applies here: an omitted def is DeviceResolution value 0.
        return GetEntryItemByIndex(idx, c_reso_lvl, def);
    }
}
