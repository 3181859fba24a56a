/*
 * Equipment category row used by market filters: a main type and a subtype, each with a name id
 * and text, plus a recommended career.
 */
using UnityEngine;


[CSVModel("conf_cli_market_equip_stall_type")]
public class MarketEquipTypeCfgModel : LiteModelBase
{
    [ModelField("id")]
    public int cfgId;
    [ModelField("type")]
    public int type;
    [ModelField("name")]
    public int nameId;
    [TextField("nameId")]
    public TextModel nameText;

    [ModelField("sub_type")]
    public int subType;
    [ModelField("sub_type_name")]
    public int subTypeNameId;
    [TextField("subTypeNameId")]
    public TextModel subTypeNameText;

    /// <summary>
    /// Read from the recommend_career column under a different field name.
    /// </summary>
    [ModelField("recommend_career")]
    public int suitCareer;

}
