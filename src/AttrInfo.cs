using UnityEngine;
using System.Collections.Generic;

public class AttrInfo : LiteModelBase
{
}
