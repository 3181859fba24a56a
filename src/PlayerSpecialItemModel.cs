using UnityEngine;
using System.Collections.Generic;

public class PlayerSpecialItemModel : ItemModelBase
{

}
