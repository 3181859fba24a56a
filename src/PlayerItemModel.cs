using UnityEngine;
using System.Collections.Generic;

public class PlayerItemModel : ItemModelBase
{

}
