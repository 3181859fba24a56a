using UnityEngine;
using System.Collections.Generic;

public class ChargeModel : LiteModel
{

}
