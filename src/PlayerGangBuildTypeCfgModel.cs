/*
 * Config row describing a gang building type: its name and description texts, icons, maximum level
 * and sort order, with the text fields filled from the id fields.
 */
using UnityEngine;
using GameSprotoType;
using System.Security.Cryptography;
/// <summary>
/// Player gang build type cfg model.
/// </summary>
[CSVModel("conf_cli_league_building_type")]
public class PlayerGangBuildTypeCfgModel : LiteModelBase
{
    [ModelField("id")]
    public int cfgId;

    [ModelField("name")]
    public int nameId;

    [TextField("nameId")]
    public TextModel nameTxt;

    [ModelField("desc")]
    public int descId;

    [TextField("descId")]
    public TextModel descTxt;

    [ModelField("icon")]
    public string icon;

    [ModelField("icon_banner")]
    public string iconBanner;

    [ModelField("max_level")]
    public int maxLevel;

    [ModelField("sort")]
    public int sort;
}
