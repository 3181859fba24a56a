using UnityEngine;
using System.Collections.Generic;

public class GotoConditionModel : LiteModel
{
    [ModelField("condition")]
    public string conditionStr;

    [ModelField("show_hint")]
    public bool showHint;
}
