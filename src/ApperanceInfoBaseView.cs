/*
 * Base for appearance info panels. Each time the datum changes, it passes the datum to the
 * attribute and condition adapters; either adapter may be unassigned. When the condition menu
 * selection changes, it stores the new unlock model in the condition adapter and refreshes it, so
 * the adapter relists its consume set.
 */
using UnityEngine;

/// <summary>
/// 外观信息界面。包含属性和道具条件两个内容。
/// 如果有两个以上功能的性质一样，就统一做在这个类里面。
/// 有特殊的地方，才继承重写。并做好系数配置。
/// 比如有时效的外观
/// </summary>
public class ApperanceInfoBaseView : UIViewModelBase
{
    public GameObject goTarget;
    public GameObject goAttrTarget;
    public GameObject goCondTarget;
    public ApperanceAttrAdapter attrAdapter;
    public ApperanceCondAdapter condAdapter;

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        if (attrAdapter != null)
        {
            attrAdapter.datum = datum;
        }
        if (condAdapter != null)
        {
            condAdapter.datum = datum;
        }
    }

    /// <summary>
    /// 当选择菜单变化时
    /// </summary>
    /// <param name="condCmdId"></param>
    protected virtual void OnSelectCondCmdEvt(ApperanceUnlockConsume.UnlockModel condCmdId)
    {
        if (condAdapter != null)
        {
            condAdapter.condCmdId = condCmdId;
            // Refresh is needed because changing condCmdId alone does not rebuild the adapter's
            // list.
            condAdapter.Refresh();
        }
    }
}
