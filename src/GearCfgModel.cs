/*
 * Config models read from JSON: a gear config maps keys to lists of timed animation events, each
 * with a function name and an int, a float and a string parameter.
 */
using System.Collections.Generic;

[JsonModel("gear_cfg")]
public class GearCfgModel : LiteModelBase
{
    [ModelDictField("AnimEvts", typeof(string), typeof(List<GearAnimModel>))]
    public Dictionary<string, List<GearAnimModel>> animEvts;
}

[JsonModel("gear_anim_model")]
public class GearAnimModel : LiteModelBase
{
    [ModelField("time")]
    public float time;
    [ModelField("func")]
    public string func;
    [ModelField("iparam")]
    public int iParam;
    [ModelField("fparam")]
    public float fParam;
    [ModelField("sparam")]
    public string sParam;
}
