/// <summary>
/// Config row giving, per classify and level, the recommended power used as the score denominator.
/// </summary>
[CSVModelAttribute("conf_cli_strengthen_power_rating")]
public class PowerRatingModel : LiteModelBase
{
    [ModelField("id")] public int id;
    [ModelField("classify")] public int classify;
    [ModelField("level")] public int level;
    [ModelField("recommend_power")] public long recommendPower; //推荐战力
}
