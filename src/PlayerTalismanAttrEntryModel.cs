/// <summary>
/// Loads the same attribute entry fields as AttrEntryModel, from the talisman entry table.
/// </summary>
[CSVModel("conf_cli_talisman_talisman_extra_lib")]
public class PlayerTalismanAttrEntryModel : AttrEntryModel
{
    public PlayerTalismanAttrEntryModel() : base()
    {
    }
}
