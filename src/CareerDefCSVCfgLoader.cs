/*
 * Maps CSV rows onto CareerDef objects, which carry many sprite and icon path columns in addition
 * to the common id, name, desc, icon, classify, level, sort_weight and gotoId set. DoInit looks up
 * every header listed in the c_ constants and stores its position in the matching m_..._Idx field.
 * DoFillModel reads one row through those positions into the model and then resolves name and
 * description text from the freshly read ids. The ById and ByIndex accessor pairs read a single
 * cell on demand, naming the column by its header string rather than the stored position. All path
 * columns are strings; sub_type, cfgId, nameId, descId, classify, level and gotoId are ints, and
 * sortWeight is long.
 */
using UnityEngine;

public class CareerDefCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// Header strings for the career-specific columns. Several of them differ from the model field
    /// they fill: sexes fills ori_sex, icon_m and icon_fm fill iconMale and iconFemale, icon_m_s
    /// and icon_fm_s fill iconMaleS and iconFemaleS, name_sprite fills NameSprite and
    /// marriage_prefab_path fills marriagePrefabPath.
    /// </summary>
    public const string c_sub_type = "sub_type";
    public const string c_white_icon = "white_icon";
    public const string c_yellow_icon = "yellow_icon";
    public const string c_name_sprite = "name_sprite";
    /// <summary>
    /// The sexes column is kept as a raw string in ori_sex. This loader does no splitting or
    /// parsing of it.
    /// </summary>
    public const string c_sexes = "sexes";
    public const string c_icon_m = "icon_m";
    public const string c_icon_fm = "icon_fm";
    public const string c_icon_m_s = "icon_m_s";
    public const string c_icon_fm_s = "icon_fm_s";
    public const string c_icon_role = "icon_role";
    public const string c_icon_role_sel = "icon_role_sel";
    public const string c_icon_on_head = "icon_on_head";
    public const string c_marriage_prefab_path = "marriage_prefab_path";
    /// <summary>
    /// These eight headers are the columns this loader has in common with the other loaders in this
    /// set, and they fill the same model field names.
    /// </summary>
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

    /// <summary>
    /// Column positions stored by DoInit, each -1 until DoInit runs. There is one field per c_
    /// constant above, in the same order.
    /// </summary>
    public int m_sub_type_Idx = -1;
    public int m_white_icon_Idx = -1;
    public int m_yellow_icon_Idx = -1;
    public int m_name_sprite_Idx = -1;
    public int m_sexes_Idx = -1;
    public int m_icon_m_Idx = -1;
    public int m_icon_fm_Idx = -1;
    public int m_icon_m_s_Idx = -1;
    public int m_icon_fm_s_Idx = -1;
    public int m_icon_role_Idx = -1;
    public int m_icon_role_sel_Idx = -1;
    public int m_icon_on_head_Idx = -1;
    public int m_marriage_prefab_path_Idx = -1;
    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_desc_Idx = -1;
    public int m_icon_Idx = -1;
    public int m_classify_Idx = -1;
    public int m_level_Idx = -1;
    public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;
    
    public CareerDefCSVCfgLoader() : base()
    {
    }

    protected override void DoInit()
    {
        base.DoInit();

        // Every header in the c_ list gets a lookup here. A column added to the sheet needs its
        // constant, its index field, a lookup here and a read in DoFillModel before it reaches the
        // model.
        m_sub_type_Idx = sheet.GetHeaderIndex(c_sub_type);
        m_white_icon_Idx = sheet.GetHeaderIndex(c_white_icon);
        m_yellow_icon_Idx = sheet.GetHeaderIndex(c_yellow_icon);
        m_name_sprite_Idx = sheet.GetHeaderIndex(c_name_sprite);
        m_sexes_Idx = sheet.GetHeaderIndex(c_sexes);
        m_icon_m_Idx = sheet.GetHeaderIndex(c_icon_m);
        m_icon_fm_Idx = sheet.GetHeaderIndex(c_icon_fm);
        m_icon_m_s_Idx = sheet.GetHeaderIndex(c_icon_m_s);
        m_icon_fm_s_Idx = sheet.GetHeaderIndex(c_icon_fm_s);
        m_icon_role_Idx = sheet.GetHeaderIndex(c_icon_role);
        m_icon_role_sel_Idx = sheet.GetHeaderIndex(c_icon_role_sel);
        m_icon_on_head_Idx = sheet.GetHeaderIndex(c_icon_on_head);
        m_marriage_prefab_path_Idx = sheet.GetHeaderIndex(c_marriage_prefab_path);
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_desc_Idx = sheet.GetHeaderIndex(c_desc);
        m_icon_Idx = sheet.GetHeaderIndex(c_icon);
        m_classify_Idx = sheet.GetHeaderIndex(c_classify);
        m_level_Idx = sheet.GetHeaderIndex(c_level);
        m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
        m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
    }

    protected override void DoFillModel(ModelBase mb, int index)
    {
        base.DoFillModel(mb, index);

        // mb must be a CareerDef. The as cast gives null for any other type, and the first
        // assignment would then fail.
        CareerDef model = mb as CareerDef;
        // Each read gets the field's current value as its last argument, the fallback handed to
        // the reader for this row.
        model.sub_type = GetIntEntryItemByIndex(index, m_sub_type_Idx, model.sub_type);
        // The icon and sprite columns from white_icon through marriage_prefab_path are all read as
        // strings through their stored positions. Their order here does not affect one another.
        model.whiteIcon = GetStringEntryItemByIndex(index, m_white_icon_Idx, model.whiteIcon);
        model.yellowIcon = GetStringEntryItemByIndex(index, m_yellow_icon_Idx, model.yellowIcon);
        model.NameSprite = GetStringEntryItemByIndex(index, m_name_sprite_Idx, model.NameSprite);
        // ori_sex is filled from the sexes column, so searching for ori_sex in the sheet headers
        // finds nothing.
        model.ori_sex = GetStringEntryItemByIndex(index, m_sexes_Idx, model.ori_sex);
        model.iconMale = GetStringEntryItemByIndex(index, m_icon_m_Idx, model.iconMale);
        model.iconFemale = GetStringEntryItemByIndex(index, m_icon_fm_Idx, model.iconFemale);
        model.iconMaleS = GetStringEntryItemByIndex(index, m_icon_m_s_Idx, model.iconMaleS);
        model.iconFemaleS = GetStringEntryItemByIndex(index, m_icon_fm_s_Idx, model.iconFemaleS);
        model.iconRole = GetStringEntryItemByIndex(index, m_icon_role_Idx, model.iconRole);
        model.iconRoleSel = GetStringEntryItemByIndex(index, m_icon_role_sel_Idx, model.iconRoleSel);
        model.iconOnHead = GetStringEntryItemByIndex(index, m_icon_on_head_Idx, model.iconOnHead);
        model.marriagePrefabPath = GetStringEntryItemByIndex(index, m_marriage_prefab_path_Idx, model.marriagePrefabPath);
        // id fills cfgId, which is the value the ById accessors are meant to be queried with.
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
        model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
        model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
        model.icon = GetStringEntryItemByIndex(index, m_icon_Idx, model.icon);
        model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
        model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
        // sort_weight is the only 64-bit read in this method.
        model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
        // The text lookups must run after nameId and descId are assigned, so they resolve this
        // row's ids instead of values left from before the fill.
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
    
    /// <summary>
    /// sub_type is a plain int column. The accessor keeps the model's underscore name and casts the
    /// untyped result to int.
    /// </summary>
    public int Getsub_typeById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_sub_type,def);
    }
    
    public int Getsub_typeByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_sub_type,def);
    }
    
    /// <summary>
    /// The string accessors from here to marriagePrefabPath all follow one shape. They read the
    /// cell through the header constant, cast it to string and pass def (null by default) through
    /// as the fallback.
    /// </summary>
    public string GetwhiteIconById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_white_icon,def);
    }
    
    public string GetwhiteIconByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_white_icon,def);
    }
    
    public string GetyellowIconById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_yellow_icon,def);
    }
    
    public string GetyellowIconByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_yellow_icon,def);
    }
    
    /// <summary>
    /// GetNameSprite keeps the capital N of the model field NameSprite but reads the name_sprite
    /// column.
    /// </summary>
    public string GetNameSpriteById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_name_sprite,def);
    }
    
    public string GetNameSpriteByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_name_sprite,def);
    }
    
    /// <summary>
    /// Reads the sexes column despite the ori_sex name. It returns the same raw string DoFillModel
    /// stores.
    /// </summary>
    public string Getori_sexById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_sexes,def);
    }
    
    public string Getori_sexByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_sexes,def);
    }
    
    /// <summary>
    /// The male and female icon pairs map icon_m and icon_fm to the Male and Female accessors. The
    /// S variants below read icon_m_s and icon_fm_s.
    /// </summary>
    public string GeticonMaleById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_icon_m,def);
    }
    
    public string GeticonMaleByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_icon_m,def);
    }
    
    public string GeticonFemaleById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_icon_fm,def);
    }
    
    public string GeticonFemaleByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_icon_fm,def);
    }
    
    public string GeticonMaleSById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_icon_m_s,def);
    }
    
    public string GeticonMaleSByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_icon_m_s,def);
    }
    
    public string GeticonFemaleSById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_icon_fm_s,def);
    }
    
    public string GeticonFemaleSByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_icon_fm_s,def);
    }
    
    /// <summary>
    /// iconRole and iconRoleSel read two separate columns, icon_role and icon_role_sel.
    /// </summary>
    public string GeticonRoleById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_icon_role,def);
    }
    
    public string GeticonRoleByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_icon_role,def);
    }
    
    public string GeticonRoleSelById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_icon_role_sel,def);
    }
    
    public string GeticonRoleSelByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_icon_role_sel,def);
    }
    
    public string GeticonOnHeadById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_icon_on_head,def);
    }
    
    public string GeticonOnHeadByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_icon_on_head,def);
    }
    
    /// <summary>
    /// Reads marriage_prefab_path as a string; this loader does not check it as a path.
    /// </summary>
    public string GetmarriagePrefabPathById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_marriage_prefab_path,def);
    }
    
    public string GetmarriagePrefabPathByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_marriage_prefab_path,def);
    }
    
    /// <summary>
    /// The common accessors from here on match those of the other loaders. cfgId reads the id
    /// column.
    /// </summary>
    public int GetcfgIdById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_id,def);
    }
    
    public int GetcfgIdByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_id,def);
    }
    
    public int GetnameIdById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_name,def);
    }
    
    public int GetnameIdByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_name,def);
    }
    
    public int GetdescIdById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_desc,def);
    }
    
    public int GetdescIdByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_desc,def);
    }
    
    /// <summary>
    /// icon is the general icon column. It is separate from the sex-specific and role icon columns
    /// above.
    /// </summary>
    public string GeticonById(int id, string def=null)
    {
        return (string)GetEntryItem(id,c_icon,def);
    }
    
    public string GeticonByIndex(int idx, string def=null)
    {
        return (string)GetEntryItemByIndex(idx,c_icon,def);
    }
    
    public int GetclassifyById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_classify,def);
    }
    
    public int GetclassifyByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_classify,def);
    }
    
    public int GetlevelById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_level,def);
    }
    
    public int GetlevelByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_level,def);
    }
    
    /// <summary>
    /// sortWeight is returned as long, matching the 64-bit read in DoFillModel. Its def is a long
    /// 0.
    /// </summary>
    public long GetsortWeightById(int id, long def=0)
    {
        return (long)GetEntryItem(id,c_sort_weight,def);
    }
    
    public long GetsortWeightByIndex(int idx, long def=0)
    {
        return (long)GetEntryItemByIndex(idx,c_sort_weight,def);
    }
    
    /// <summary>
    /// gotoId is an int column, read the same way as in the other loaders.
    /// </summary>
    public int GetgotoIdById(int id, int def=0)
    {
        return (int)GetEntryItem(id,c_gotoId,def);
    }
    
    public int GetgotoIdByIndex(int idx, int def=0)
    {
        return (int)GetEntryItemByIndex(idx,c_gotoId,def);
    }
    
}
