using UnityEngine;
using System.Collections.Generic;

public class GSCmdModel : LiteModel
{
    [ModelField("?")]
    public string gsCmdName;

    [ModelField("?")]
    public string gsArgs;
}
