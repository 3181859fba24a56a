/*
 * Maps CSV rows onto EmotionDef objects: a string key, a string icon, an int from the dynamic
 * column and a bool from the system column. DoInit caches the four column positions after the base
 * initialisation. DoFillModel reads them for one row after the base fill. The accessors read
 * single cells by header name, keyed by config id or row position, with a caller default.
 */
using UnityEngine;
using UnityEngine.UI;


public class EmotionDefCSVCfgLoader : CSVLiteModelCfgLoader
{
    /// <summary>
    /// Header names. dynamic feeds isDynamic, and system feeds isSystem.
    /// </summary>
    public const string c_key = "key";
    public const string c_icon = "icon";
    public const string c_dynamic = "dynamic";
    public const string c_system = "system";

    /// <summary>
    /// Column positions, -1 until DoInit runs. DoFillModel reads them directly.
    /// </summary>
    public int m_key_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_dynamic_Idx = -1;
    public int m_system_Idx = -1;


    protected override void DoInit()
    {
        // Base initialisation comes before any header lookup.
        base.DoInit();

        m_key_Idx = sheet.GetHeaderIndex(c_key);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_dynamic_Idx = sheet.GetHeaderIndex(c_dynamic);
        m_system_Idx = sheet.GetHeaderIndex(c_system);
    }

    
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index); //先填充父类中的字段

        //填充此类的字段
        EmotionDef model = (EmotionDef)mb;

        model.key = GetStringEntryItemByIndex(index, m_key_Idx, model.key);
        model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        // isDynamic is an int despite its is prefix. The cell is read with the int helper, and
        // callers get a number, not a bool.
        model.isDynamic = GetIntEntryItemByIndex(index, m_dynamic_Idx, model.isDynamic);
        // Unlike the other columns, system is read through GetEntryItemByIndex with no type
        // prefix. The accessors below return the same column as a bool.
        model.isSystem = GetEntryItemByIndex(index, m_system_Idx, model.isSystem);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public string GetkeyById(int id, string def = null)

    {
        return GetEntryItem(id, c_key, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public string GetkeyByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_key, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public string GeticonById(int id, string def = null)

    {
        return GetEntryItem(id, c_icon, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public string GeticonByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_icon, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int GetisDynamicById(int id, int def = 0)
    {
        // Returns an int, matching the int field isDynamic.
        return GetEntryItem(id, c_dynamic, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int GetisDynamicByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_dynamic, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public bool GetisSystemById(int id, bool def = false)

    {
        // Reads the system column as a bool by config id, with def = false when omitted.
        return GetEntryItem(id, c_system, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public bool GetisSystemByIndex(int idx, bool def = false)
    {
        return GetEntryItemByIndex(idx, c_system, def);
    }
}
