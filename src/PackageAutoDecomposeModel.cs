/// <summary>
/// Represents one equipment quality in the auto-decompose settings. Its on/off state starts from
/// the configured default and SetState can change it later. The quality icon and name are resolved
/// from the quality config on demand.
/// </summary>
[CSVModelAttribute("conf_cli_auto_decompose_equip")]
public class PackageAutoDecomposeModel : LiteModel
{
    [ModelField("quality")]
    public int quality;

    [ModelField("default_open")]
    public bool defaultOpen;

    public bool isOpen { get; private set; }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        isOpen = defaultOpen;
    }

    public void SetState(bool open)
    {
        isOpen = open;
    }

    /// <summary>
    /// Filled by whichever property is read first; a null lookup is retried on each read.
    /// </summary>
    QualityDef quaDef;

    public string quaIcon
    {
        get
        {
            if (quaDef == null)
            {
                quaDef = SysDefService.GetQualityCfg(quality);
            }
            if (quaDef != null)
            {
                return quaDef.stdQuaBox;
            }
            return string.Empty;
        }
    }

    public string quaName 
    {
        get
        {
            if (quaDef == null)
            {
                quaDef = SysDefService.GetQualityCfg(quality);
            }
            if (quaDef != null && quaDef.nameText != null)
            {
                return quaDef.nameText.finalText;
            }
            return string.Empty;
        }
    }
}
