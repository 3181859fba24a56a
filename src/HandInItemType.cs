/// <summary>
/// Hand-in item kind; item is 0 and equip is 1 by order.
/// </summary>
public enum HandInItemType
{
    item = 0,
    equip,
}
