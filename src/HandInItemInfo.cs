using UnityEngine;

/// <summary>
/// What a hand-in asks for: an item by config id, or an equipment by level, classify, sub
/// classify and quality, each with the bind state it must have.
/// </summary>
public class HandInItemInfo : LiteModelBase
{
    public int itemId;
    public int itemLv;
    public int itemClassify;
    public int itemSubClassify;
    public int itemQuality;
    public itemBindType itemBindType = itemBindType.all;
}
