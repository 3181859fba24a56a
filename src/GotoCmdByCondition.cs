/*
 * Loads a condition from the cond config string, runs it, and executes goto gotoCmd1 when it
 * returns true or goto gotoCmd2 when it returns false.
 */
using UnityEngine;

/// <summary>
/// 根据条件执行
/// </summary>
[ModelUniqAttribute((int)CmdId.GotoCmdByCondition)]
public class GotoCmdByCondition : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public string cond = null;
    [ModelFieldUniqAttribute(1)]
    public int gotoCmd1 = 0;
    [ModelFieldUniqAttribute(2)]
    public int gotoCmd2 = 0;

    private BaseCmdExecutor gCmdExecutor = null;

    public GotoCmdByCondition()
    {
    }

    protected override void DoExecute()
    {
        base.DoExecute();

        // The condition is loaded again from the string on every execution.
        ConditionModelBase cmdBase = ParamCfgsLoader.Load<ConditionModelBase>(this.cond);

        if(cmdBase.Execute())
        {
            Singleton<GotoService>.instance.GetGotoModelById(this.gotoCmd1).Excute(null);
        }
        else
        {
            Singleton<GotoService>.instance.GetGotoModelById(this.gotoCmd2).Excute(null);
        }
    }
}
