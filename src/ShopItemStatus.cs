/// <summary>
/// The label shown on a shop item. none is 0, so an item that is neither discounted nor limited
/// shows no label.
/// </summary>
public enum ShopItemStatus
{
    none = 0,
    discount,       //折扣
    limited,        //限购
}
