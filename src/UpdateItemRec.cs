/// <summary>
/// One item the server changed: its package, uid and model, its position in the package (from 1,
/// 0 for none), how much its count changed and whether it only moved.
/// </summary>
public struct UpdateItemRec
{
    public int packageType;
    public string itemUid;
    public ItemModelBase item;
    public int pos;
    public long changeCount;
    public bool isMoved;
}
