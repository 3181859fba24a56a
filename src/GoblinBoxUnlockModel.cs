/// <summary>
/// A CSV row pairing an unlock cell value with its unlock cost string.
/// </summary>
[CSVModel("conf_cli_goblin_box")]
public class GoblinBoxUnlockModel : LiteModel
{
    [ModelField("unlock_cell")]
    public int unlockCell;

    [ModelField("unlock_comsume_list")]
    public string unlockComsume;
}
