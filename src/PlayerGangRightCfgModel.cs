/*
 * Config row for one gang right. Its right type is what permission checks match, and after loading
 * the ';'-separated args string becomes a number list.
 */
using UnityEngine;
using System.Collections.Generic;
using GameSprotoType;
using System.Security.Cryptography;
/// <summary>
/// Player gang right cfg model.
/// </summary>
[CSVModel("conf_cli_league_right")]
public class PlayerGangRightCfgModel : LiteModelBase
{
    [ModelField("id")]
    public int cfgId;
    [ModelField("name")]
    public int nameId;
    [TextField("nameId")]
    public TextModel nameTxt;
    [ModelField("right_group")]
    public int rightGroup;
    [ModelField("right_type")]
    public int rightType;
    [ModelField("args")]
    public string argsStr;
    public List<int> args;
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // isCanSetTitle reads these as the titles a type 4 right may assign; '2;3' gives [2, 3].
        this.args = MathHelper.ParseNumList(argsStr, ';');
    }
}
