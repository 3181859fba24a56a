using UnityEngine;
using System.Collections.Generic;

public class ZoneObjectTitleCfgModel : LiteModelBase
{
    [ModelField("id")]
    public int id;

    [ModelField("color")]
    public int colorId;

    [ModelField("show_pos")]
    public int showPos;

    [ModelField("is_show_lab")]
    public bool isShowLab;

    [ModelField("font_size")]
    public int fontSize;

    [ModelField("prefix")]
    public string prefix;

    [ModelField("suffix")]
    public string suffix;
}
