using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A named set of conditions from the "condition" column that a jump checks before it runs; all
/// must hold. With showHint a failing check shows its hint.
/// </summary>
public class GotoConditionModel : LiteModel
{
    [ModelField("condition")]
    public string conditionStr;

    [ModelField("show_hint")]
    public bool showHint;

    private List<ConditionModelBase> mConditions;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        mConditions = ParamCfgsLoader.LoadList<ConditionModelBase>(conditionStr);
    }

    /// <summary>
    /// Stops at the first condition that fails.
    /// </summary>
    public bool Check()
    {
        if (mConditions == null)
        {
            return true;
        }
        for (int i = 0, imax = mConditions.Count; i < imax; i++)
        {
            var check = mConditions[i] as CheckConditonBase;
            if (check != null)
            {
                check.showHint = showHint;
            }
            if (!mConditions[i].Execute())
            {
                return false;
            }
        }
        return true;
    }
}
