/*
 * Describes talisman attribute entries in two layers. AttrEntryModel is a config row with up to
 * two attribute types and flags for repair, holes and god-tier status. AttrEntryInfoModel is a
 * runtime entry built from a server tip. Its constructor looks up the config row by the tip id,
 * adds one AttrInfo for each positive attribute type, and then copies in the values the server
 * sent for those types.
 */
using UnityEngine;
using System.Collections.Generic;

[CSVModel("conf_cli_equip_extra_lib")]
public class AttrEntryModel : ModelBase
{
    [ModelField("attr_1")]
    public int attrType1;

    [ModelField("attr_2")]
    public int attrType2;

    [ModelField("is_Nrepair")]
    public bool isNoRepair;//是否不能参与装备改造

    [ModelField("is_Nhole")]
    public bool isNoHole;//是否不能参与打孔

    [ModelField("is_god")]
    public bool isGod;//是否为神器词条

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
    }
}

/// <summary>
/// One attribute entry on a talisman. values holds one AttrInfo per nonzero attribute type in the
/// config, with the value the server gave it.
/// </summary>
public class AttrEntryInfoModel : LiteModelBase
{
    public int id;
    public List<AttrInfo> values;
    public AttrEntryModel cfg;
    public Color color;
    public bool valid = true;

    public AttrEntryInfoModel()
    {
        this.values = new List<AttrInfo>();
    }

    /// <summary>
    /// Only entryType.talisman resolves a config row. Any other type leaves cfg null, so values
    /// stays empty.
    /// </summary>
    public AttrEntryInfoModel(GameSprotoType.equipt_tip netData, entryType type = entryType.talisman)
    {
        this.id = (int)netData.tip_id;
        switch (type)
        {
            case entryType.talisman:
                this.cfg = SetService.FindElseCreatePlayerTalismanAttrEntryModel(id, id);
                break;
            default:
                Debug.Log("装备类型" + type + "没有词条属性！");
                break;
        }

        //这里过渡使用，直接返回附属属性，为了安全，在返回前释放list，避免list一直存在
        this.values = new List<AttrInfo>();
        // Without a config the entry has no values. PlayerTalismanModel then treats it as
        // unidentified and adds nothing for it to fight power.
        if (cfg == null)
        {
            return;
        }

        if (cfg.attrType1 > 0)
        {
            AttrInfo attr1 = new AttrInfo();
            attr1.attrId = cfg.attrType1;
            this.values.Add(attr1);
        }

        if (cfg.attrType2 > 0)
        {
            AttrInfo attr2 = new AttrInfo();
            attr2.attrId = cfg.attrType2;
            this.values.Add(attr2);
        }

        // The values the server gave the entry's attributes.
        if (netData.HasArgs)
        {
            for (int i = 0; i < netData.args.Count; i++)
            {
                // Find returns the first AttrInfo whose type matches. Server args for types the
                // config lacks are ignored. For example, with attrType1 = 3 and attrType2 = 0, an
                // arg of type 5 changes nothing. Attributes with no matching arg keep the value a
                // new AttrInfo starts with.
                AttrInfo attr = this.values.Find(x => x.attrId == netData.args[i].attr_type);
                if (attr != null)
                {
                    attr.CalcuAttrValue = netData.args[i].attr_value;
                }
            }
        }
    }
}
