/// <summary>
/// Config row mapping an id to a transition resource name.
/// </summary>
[CSVModel("conf_cli_transres_trans_res")]
public class TransResDef : LiteModelBase
{
    [ModelField("id")]
    public int id;
    [ModelField("trans_res")]
    public string transRes;
}
