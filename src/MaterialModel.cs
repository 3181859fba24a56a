/*
 * Config model for rows of the conf_cli_materials_materials CSV, keyed by int. Once the config is
 * loaded, it resolves the row's quality definition and sweep model.
 */
using UnityEngine;

[CSVModel("conf_cli_materials_materials", typeof(int))]
public class MaterialModel : ModelBase
{
    [ModelField("type")]
    public int type;

    [ModelField("prefab_path")]
    public string prefabPath;

    [ModelField("quality")]
    public int quality;

    [ModelField("sweep_id")]
    public int sweepId;

    public bool showEffect;

    public QualityDef quaDef;

    public SweepModel sweepModel;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        quaDef = SysDefService.GetQualityCfg(quality);
        // sweepId is passed as both arguments.
        sweepModel = SetService.FindElseCreateSweepModel(sweepId, sweepId);
    }
}
