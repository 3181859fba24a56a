/*
 * Config row for one quality tier: a name, sprite names and several color ids. On load, the
 * standard and tips color ids are resolved through FindElseCreateColorDef and cached as Color and
 * hex-string properties. getQuaColor returns a cached color for modes 0 and 1. For modes 2 to 4 it
 * looks up one of the three extend colors on every call.
 */
using UnityEngine;
[CSVModel("conf_cli_clientDef_QualityDef")]
public class QualityDef : LiteModelBase
{
    [ModelField("id")]
    public int id;
    [ModelField("name")]
    public int nameId;
    [TextField("nameId")]
    public TextModel nameText;
    [ModelField("std_tips_bg")]
    public string stdTipsBg;
    [ModelField("std_color_id")]
    public int stdColorId;
    [ModelField("std_qua_box")]
    public string stdQuaBox;
    [ModelField("std_pet_qua_txt")]
    public string stdPetQuaTxt;
    [ModelField("std_tips_color_id")]
    public int tipsColorId;
    [ModelField("extend_color_id_0")]
    public int externdColorId_0;
    [ModelField("extend_color_id_1")]
    public int externdColorId_1;
    [ModelField("extend_color_id_2")]
    public int externdColorId_2;
    [ModelField("std_yuan_qua_box")]
    public string stdYuanQuaBox;
    [ModelField("pet_skill_qua_box")]
    public string petSkillQuaBox;
    [ModelField("mount_bg")]
    public string mountBg;
    public string hexColorStr { get; private set; }

    public Color quaColor { get; private set; }

    public string hexTipsColorStr { get; private set; }

    public Color tipsQuaColor { get; private set; }

    /// <summary>
    /// The result starts as quaColor, so any mode outside 0 to 4 returns the standard color. The
    /// same holds for modes 2 to 4 when their extend id is 0 or the lookup returns null. For
    /// example, mode 3 with externdColorId_1 = 0 yields quaColor.
    /// </summary>
    public Color getQuaColor(int mode)
    {
        Color result = this.quaColor;
        switch (mode)
        {
            case 0:
                result = this.quaColor;
                break;
            case 1:
                result = this.tipsQuaColor;
                break;
            case 2:
                if (this.externdColorId_0 != 0)
                {
                    ColorDef colorDef = SetService.FindElseCreateColorDef(this.externdColorId_0, this.externdColorId_0);
                    if (colorDef != null)
                    {
                        result = colorDef.Color;
                    }
                }
                break;
            case 3:
                if (this.externdColorId_1 != 0)
                {
                    ColorDef colorDef = SetService.FindElseCreateColorDef(this.externdColorId_1, this.externdColorId_1);
                    if (colorDef != null)
                    {
                        result = colorDef.Color;
                    }
                }
                break;
            case 4:
                if (this.externdColorId_2 != 0)
                {
                    ColorDef colorDef = SetService.FindElseCreateColorDef(this.externdColorId_2, this.externdColorId_2);
                    if (colorDef != null)
                    {
                        result = colorDef.Color;
                    }
                }
                break;
        }
        return result;
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // The same id is passed as both arguments. If the lookup returns null, quaColor stays
        // default(Color) and hexColorStr stays null.
        ColorDef colorDef = SetService.FindElseCreateColorDef(this.stdColorId, this.stdColorId);
        if (colorDef != null)
        {
            this.quaColor = colorDef.Color;
            this.hexColorStr = colorDef.HexColor;
        }
        // The tips color is resolved the same way and on its own, so a missing tips color leaves
        // the standard color untouched.
        colorDef = SetService.FindElseCreateColorDef(this.tipsColorId, this.tipsColorId);
        if (colorDef != null)
        {
            this.tipsQuaColor = colorDef.Color;
            this.hexTipsColorStr = colorDef.HexColor;
        }
    }
}
