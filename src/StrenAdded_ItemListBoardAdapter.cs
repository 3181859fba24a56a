
/// <summary>
/// The board adapter StrenAdded fills with set entries, adding nothing to AdapterBase.
/// </summary>
public class StrenAdded_ItemListBoardAdapter : AdapterBase
{
}
