using UnityEngine;
using System.Collections.Generic;

public class ItemInfoModel : LiteModelBase
{
}
