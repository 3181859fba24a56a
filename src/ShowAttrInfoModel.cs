using UnityEngine;
using System.Collections.Generic;

public class ShowAttrInfoModel : LiteModelBase
{
}
