/// <summary>
/// Config row pairing a power threshold with an award list string.
/// </summary>
[CSVModelAttribute("conf_cli_strengthen_power_reward", typeof (int), true)]
public class PowerAwardModel : LiteModelBase
{
  [ModelField("power")] public int power; //战力
  [ModelField("awardList")] public string awardList; //奖励

}
