/// <summary>
/// Config row carrying a single flag that marks a server status as hidden.
/// </summary>
[CSVModel("conf_cli_clientDef_ServStatusDef")]
public class ServStatusDef : ModelBase
{
    [ModelField("not_show")]
    public bool notShow;
}
