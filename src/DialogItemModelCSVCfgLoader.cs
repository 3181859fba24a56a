/*
 * Maps CSV rows onto DialogItemModel objects. Each row carries a dialog id, an idx column, name
 * and description ids, a resource name and resource config id, anim and sound strings, a float
 * time limit and three int parameters. DoInit runs the base initialisation and then caches each
 * header's column position. DoFillModel receives a row index, lets the base fill its fields, casts
 * to DialogItemModel and reads every column through the cached positions, passing the model's
 * current value as the fallback. Unlike DemonKingModelCSVCfgLoader, it makes no TextService
 * lookup, so name and description stay as ids. The ById and ByIndex accessors read single cells by
 * header name with a caller default and do not touch any model.
 */
using UnityEngine;
using UnityEngine.UI;


public class DialogItemModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    /// <summary>
    /// Header names. The name and description columns end up in nameId and descId. idx is a column
    /// name and has nothing to do with the row index parameters used below.
    /// </summary>
    public const string c_dialog_id = "dialog_id";
    public const string c_idx = "idx";
    public const string c_name = "name";
    public const string c_res_name = "res_name";
    public const string c_res_cfg_id = "res_cfg_id";
    public const string c_anim = "anim";
    public const string c_sound = "sound";
    public const string c_limit_time = "limit_time";
    public const string c_description = "description";
    public const string c_param1 = "param1";
    public const string c_param2 = "param2";
    public const string c_param3 = "param3";

    /// <summary>
    /// Column positions, -1 until DoInit runs. DoFillModel depends on them being set.
    /// </summary>
    public int m_dialog_id_Idx = -1;
    public int m_idx_Idx = -1;
    public int m_name_Idx = -1;
    public int m_res_name_Idx = -1;
    public int m_res_cfg_id_Idx = -1;
    public int m_anim_Idx = -1;
    public int m_sound_Idx = -1;
    public int m_limit_time_Idx = -1;
    public int m_description_Idx = -1;
    public int m_param1_Idx = -1;
    public int m_param2_Idx = -1;
    public int m_param3_Idx = -1;


    protected override void DoInit()
    {
        // Base initialisation happens before sheet is queried for headers.
        base.DoInit();

        m_dialog_id_Idx = sheet.GetHeaderIndex(c_dialog_id);
        // m_idx_Idx is the position of the idx column, not a row.
        m_idx_Idx = sheet.GetHeaderIndex(c_idx);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_res_name_Idx = sheet.GetHeaderIndex(c_res_name);
        m_res_cfg_id_Idx = sheet.GetHeaderIndex(c_res_cfg_id);
        m_anim_Idx = sheet.GetHeaderIndex(c_anim);
        m_sound_Idx = sheet.GetHeaderIndex(c_sound);
        m_limit_time_Idx = sheet.GetHeaderIndex(c_limit_time);
        m_description_Idx = sheet.GetHeaderIndex(c_description);
        m_param1_Idx = sheet.GetHeaderIndex(c_param1);
        m_param2_Idx = sheet.GetHeaderIndex(c_param2);
        m_param3_Idx = sheet.GetHeaderIndex(c_param3);
    }

    
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index); //先填充父类中的字段

        //填充此类的字段
        DialogItemModel model = (DialogItemModel)mb;

        model.dialogId = GetIntEntryItemByIndex(index, m_dialog_id_Idx, model.dialogId);
        // Two different indices meet here: m_idx_Idx is the column of idx, while index is the row
        // being filled.
        model.idx = GetIntEntryItemByIndex(index, m_idx_Idx, model.idx);
        // The name column goes into nameId as an int. No text lookup follows, so the model keeps
        // only the id.
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        // res_name, anim and sound are string columns and use the string helper. Their fallback is
        // whatever the model already holds.
        model.resName = GetStringEntryItemByIndex(index, m_res_name_Idx, model.resName);
        model.resCfgId = GetIntEntryItemByIndex(index, m_res_cfg_id_Idx, model.resCfgId);
        model.anim = GetStringEntryItemByIndex(index, m_anim_Idx, model.anim);
        model.sound = GetStringEntryItemByIndex(index, m_sound_Idx, model.sound);
        // limit_time is the only floating-point column. It is read with the float helper to match
        // model.limitTime.
        model.limitTime = GetFloatEntryItemByIndex(index, m_limit_time_Idx, model.limitTime);
        // The description column maps to descId, not to a field named after the header.
        model.descId = GetIntEntryItemByIndex(index, m_description_Idx, model.descId);
        // param1 to param3 are read the same way as separate int columns, each with its own cached
        // position.
        model.param1 = GetIntEntryItemByIndex(index, m_param1_Idx, model.param1);
        model.param2 = GetIntEntryItemByIndex(index, m_param2_Idx, model.param2);
        model.param3 = GetIntEntryItemByIndex(index, m_param3_Idx, model.param3);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int GetdialogIdById(int id, int def = 0)
    {
        // Reads dialog_id by config id through the header name rather than the cached position.
        return GetEntryItem(id, c_dialog_id, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int GetdialogIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_dialog_id, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int GetidxById(int id, int def = 0)
    {
        // The column here is idx, and id is the config id used for the lookup.
        return GetEntryItem(id, c_idx, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int GetidxByIndex(int idx, int def = 0)
    {
        // Parameter idx is the row position, while c_idx names the column. They share a name but
        // are unrelated.
        return GetEntryItemByIndex(idx, c_idx, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int GetnameIdById(int id, int def = 0)
    {
        // Returns the stored name id as an int, not resolved text.
        return GetEntryItem(id, c_name, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_name, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public string GetresNameById(int id, string def = null)

    {
        // String columns res_name, anim and sound default def to null.
        return GetEntryItem(id, c_res_name, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public string GetresNameByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_res_name, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int GetresCfgIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_res_cfg_id, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int GetresCfgIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_res_cfg_id, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public string GetanimById(int id, string def = null)

    {
        return GetEntryItem(id, c_anim, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public string GetanimByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_anim, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public string GetsoundById(int id, string def = null)

    {
        return GetEntryItem(id, c_sound, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public string GetsoundByIndex(int idx, string def = null)
    {
        return GetEntryItemByIndex(idx, c_sound, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public float GetlimitTimeById(int id, float def = 0)
    {
        // With a float def, the literal 0 converts to 0f.
        return GetEntryItem(id, c_limit_time, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public float GetlimitTimeByIndex(int idx, float def = 0)
    {
        return GetEntryItemByIndex(idx, c_limit_time, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int GetdescIdById(int id, int def = 0)
    {
        // Reads the description column, exposed under the model's descId name.
        return GetEntryItem(id, c_description, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int GetdescIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_description, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int Getparam1ById(int id, int def = 0)
    {
        // Each param accessor reads its own column by name, so the three are independent.
        return GetEntryItem(id, c_param1, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int Getparam1ByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_param1, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int Getparam2ById(int id, int def = 0)
    {
        return GetEntryItem(id, c_param2, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int Getparam2ByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_param2, def);
    }

    /// <summary>
    /// 通过ID得到已经缓存的数据
    /// </summary>
    public int Getparam3ById(int id, int def = 0)
    {
        return GetEntryItem(id, c_param3, def);
    }

    /// <summary>
    /// 通过Index（行）得到已经缓存的数据
    /// </summary>
    public int Getparam3ByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_param3, def);
    }
}
