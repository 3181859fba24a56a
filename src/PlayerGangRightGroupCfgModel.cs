using UnityEngine;
using GameSprotoType;
using System.Security.Cryptography;
/// <summary>
/// Player gang right group cfg model.
/// </summary>
[CSVModel("conf_cli_league_right_group")]
public class PlayerGangRightGroupCfgModel : LiteModelBase
{
    /// <summary>
    /// Names a group that rights are shown under; matched by rightGroup in the right table.
    /// </summary>
    [ModelField("id")]
    public int cfgId;
    [ModelField("name")]
    public int nameId;
    [TextField("nameId")]
    public TextModel nameTxt;
}
