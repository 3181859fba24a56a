/*
 * Warning settings loaded from CSV; after loading, time is divided by 1000, so 1500 becomes 1.5.
 */
using UnityEngine;

[CSVModel("conf_cli_damage_warning")]
public class WarningModel : ModelBase
{
    [ModelField("time")]
    public float time;
    [ModelField("color")]
    public Color color;
    [ModelField("prefab_name")]
    public string prefabName;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        time /= 1000;
    }
}
