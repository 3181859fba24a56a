/*
 * Reads integer red, green and blue channels from the color config. Once loaded, it derives a
 * Unity Color and a six-digit hex string; rows load at launch and again after updates.
 */
using UnityEngine;

[CSVModel( "conf_cli_clientDef_ColorDef" , LoadTime.launchAndUpdated)]
public class ColorDef : LiteModelBase
{
    [ModelField("id")]
    public int cfgId;
    [ModelField("r")]
    public int r;
    [ModelField("g")]
    public int g;
    [ModelField("b")]
    public int b;
    public string HexColor;
    public Color Color;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // Each channel is divided by 256, so 128 gives 0.5.
        Color = new Color(r / 256f, g / 256f, b / 256f);
        // X2 gives two uppercase hex digits per channel: r=255, g=16, b=0 gives FF1000.
        HexColor = r.ToString("X2") + g.ToString("X2") + b.ToString("X2");
    }
}
