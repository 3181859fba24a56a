/// <summary>
/// Binds the conf_cli_equip_entry_item table to a model that adds no fields to LiteModel.
/// </summary>
[CSVModel("conf_cli_equip_entry_item")]
public class EquipPolishCostItemModel : LiteModel
{
}
