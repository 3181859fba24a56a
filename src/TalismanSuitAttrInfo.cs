using System.Collections.Generic;

public class TalismanSuitAttrInfo : LiteModelBase
{
    public int classify;
    public int needCount;
    public List<AttrInfo> attr;

    public TalismanSuitAttrInfo() { }

    /// <summary>
    /// Always false here; suit activation is not computed by this model.
    /// </summary>
    public bool actived
    {
        get
        {
            return false;
        }
    }
}
