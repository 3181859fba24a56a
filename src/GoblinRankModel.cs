/// <summary>
/// Row type for the conf_cli_goblin_rank table.
/// </summary>
[CSVModel("conf_cli_goblin_rank")]
public class GoblinRankModel : LiteModelBase
{
    /// <summary>
    /// 品阶
    /// </summary>
    [ModelField("id")]
    public int id;
    /// <summary>
    /// 品阶名称
    /// </summary>
    [ModelField("name")]
    public int nameId;
    /// <summary>
    /// 出现几率（百分比）
    /// </summary>
    [ModelField("weight")]
    public int weight;
}
