/*
 * Config row that maps a PK value range to gray and red flags and two color ids; after loading,
 * the ids are resolved into Color values.
 */
using UnityEngine;
/// <summary>
/// PK善恶值表
/// </summary>
[CSVModel("conf_cli_pk_pkvalue")]
public class PKValueModel : LiteModel
{
    [ModelField("min_pk_value")]
    public int minPKValue;
    [ModelField("max_pk_value")]
    public int maxPKValue;
    [ModelField("is_gray")]
    public bool isGray;
    [ModelField("is_red")]
    public bool isRed;

    [ModelField("color_id")]
    public int colorId;
    [ModelField("ui_color_id")]
    public int uiColorId;

    public Color color { get; private set; }

    public Color uiColor { get; private set; }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        color = SysDefService.GetColorById(colorId);
        uiColor = SysDefService.GetColorById(uiColorId);
    }
}
