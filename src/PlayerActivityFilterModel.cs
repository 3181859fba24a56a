/***
 *活动过滤器模型
 */
[CSVModel("conf_cli_activity_filter")]
public class PlayerActivityFilterModel : ModelBase
{
    /// <summary>
    /// Loaded from the spacing column of the activity filter table.
    /// </summary>
    [ModelField("spacing")]
    public int  spacing;
}
