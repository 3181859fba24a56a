using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Display settings of one kind of head title over a role: where it shows, whether its label
/// shows, its font size and colour, an icon, and the text put before and after its value. id is
/// also the bit of the map's HUD mask that lets the title show.
/// </summary>
public class ZoneObjectTitleCfgModel : LiteModelBase
{
    [ModelField("id")]
    public int id;

    [ModelField("color")]
    public int colorId;

    [ModelField("show_pos")]
    public int showPos;

    [ModelField("classify")]
    public int classify;

    [ModelField("is_show_lab")]
    public bool isShowLab;

    [ModelField("font_size")]
    public int fontSize;

    [ModelField("icon")]
    public string icon;

    [ModelField("prefix")]
    public string prefix;

    [ModelField("suffix")]
    public string suffix;

    public Color color
    {
        get { return SysDefService.GetColorById(colorId); }
    }
}
