/// <summary>
/// Kind of a stall entry, read by number from the stall_type column; noSearch is the item-list
/// part that the windows show when no search entry is chosen.
/// </summary>
public enum StallType
{
    Std = 0,                //普通条目
    Search,                 //搜索条目
    noSearch,
}
