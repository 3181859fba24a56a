/// <summary>
/// Pet experience row for one level, with that level's develop cap.
/// </summary>
[CSVModel("conf_cli_pet_exp")]
public class PlayerPetExpCfg:LiteModelBase
{
    [ModelField("id")]
    public int lv;
    [ModelField("exp")]
    public int exp;
    [ModelField("develop_times")]
    public int Max_developTimes;
}
