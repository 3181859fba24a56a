/// <summary>
/// Config row mapping a pet type id to an icon name.
/// </summary>
[CSVModel("conf_cli_clientDef_PetTypeDef")]
public class PetTypeDef : LiteModelBase
{
    [ModelField("id")]
    public int cfgId;
    [ModelField("icon")]
    public string icon;
}
