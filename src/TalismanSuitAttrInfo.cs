using System.Collections.Generic;

public class TalismanSuitAttrInfo : LiteModelBase
{
    public int classify;
    public int needCount;
    public List<AttrInfo> attr;

    public TalismanSuitAttrInfo() { }

    /// <summary>
    /// Active once the worn talismans of the suit's classify reach needCount.
    /// </summary>
    public bool actived
    {
        get
        {
            return PlayerTalismanModel.worn.FindAll(x => x.classify == classify).Count >= needCount;
        }
    }
}
