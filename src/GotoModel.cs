using UnityEngine;
using System.Collections.Generic;

public class GotoModel : ModelBase
{
    [ModelField("cmd")]
    public string cmds;
}
