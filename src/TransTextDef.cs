/// <summary>
/// Config row holding a description text id plus level and map fields. The TextModel is looked up
/// on the first GetDescTxt call and cached.
/// </summary>
[CSVModel("conf_cli_transres_trans_text")]
public class TransTextDef : LiteModelBase
{
    [ModelField("id")]
    public int id;
    [ModelField("desc")]
    public int descId;
    private TextModel descTxt;
    [ModelField("min_lv")]
    public int minLv;
    [ModelField("max_lv")]
    public int maxLv;
    [ModelField("map_id")]
    public int mapId;
    public TextModel GetDescTxt()
    {
        // Only a non-null result is cached, so a null lookup is repeated on each later call.
        if (this.descTxt == null)
        {
            this.descTxt = SysDefService.GetTMById(this.descId);
        }
        return this.descTxt;
    }
}
