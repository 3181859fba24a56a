/// <summary>
/// Config row whose name text id is resolved into a TextModel when loading finishes.
/// </summary>
[CSVModel("conf_cli_clientDef_PetAptitudeDef")]
public class PetAptitudeDef : LiteModelBase
{
    [ModelField("id")]
    public int id;
    [ModelField("name")]
    public int nameId;
    public TextModel nameTxt;
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        nameTxt = SysDefService.GetTMById(nameId);
    }
}
