/*
 * Config row that, once loaded, parses its ';'-separated types column into a list of ints and
 * resolves colorId into a Color.
 */
using System.Collections.Generic;
using UnityEngine;
[CSVModel("conf_cli_clientDef_MissionClassify")]
public class MissionClassifyDef : ModelBase
{
    [ModelField("color")]
    public int colorId;
    public Color color;
    [ModelField("types")]
    public string typeStr;
    public List<int> types;
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // When the column is empty, types stays null, not an empty list.
        if (!string.IsNullOrEmpty(typeStr))
        {
            types = MathHelper.ParseNumList(typeStr, ';');
        }
        color = SysDefService.GetColorById(colorId);
    }
}
