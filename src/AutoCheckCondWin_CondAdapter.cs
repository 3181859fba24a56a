/*
 * Adapter that lists every auto-check condition model whose classify equals the value passed to
 * SetParam.
 */
using System.Collections.Generic;

/// <summary>
/// desc: 自动选择条件选择窗口 适配器
/// </summary>
public class AutoCheckCondWin_CondAdapter : AdapterBase
{
    private List<AutoCheckCondModel> conds;

    private int classify;

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        conds   = SetService.gAutoCheckCondModelSet.FindAllModel(x => x.classify.Equals(classify));
        data    = conds.ConvertAll(x => (ModelBase)x);
    }

    public void SetParam(int classify)
    {
        this.classify = classify;
        // Refresh rebuilds the list through OnOrganizeData, which reads the classify stored just
        // above.
        Refresh();
    }
}
