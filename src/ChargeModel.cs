using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One top-up offer as the server lists it. name, desc and firstDesc are text ids; firstDesc
/// describes the extra award of the first purchase. miniSprite is the recommend badge, shown
/// only before the first purchase when isCancelReconmoned is set.
/// </summary>
public class ChargeModel : LiteModelBase
{
    public int id;
    public string icon;
    public int name;
    public int desc;
    public int price;
    public int firstDesc;
    public string miniSprite;
    public int product_id;
    public bool isCancelReconmoned;
}
