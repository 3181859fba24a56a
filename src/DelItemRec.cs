/// <summary>
/// Value pair that records a package type number and an item uid string.
/// </summary>
public struct DelItemRec
{
    public int packageType;
    public string itemUid;
}
