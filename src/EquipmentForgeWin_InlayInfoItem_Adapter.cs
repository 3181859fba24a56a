/*
 * Lists the stone holes handed over by SetParam: the list is stored and Refresh rebuilds data from
 * it, with null giving null data.
 */
using System.Collections.Generic;

public class EquipmentForgeWin_InlayInfoItem_Adapter : AdapterBase
{
    private List<StoneHoleModel> list;
    
    /// <summary>
    /// 通过传入上一层传过来的数据，来更新当前页面的宝石信息
    /// </summary>
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        if (list != null)
        {
            data = list.ConvertAll(x => (ModelBase)x);
        }
        else
        {
            data = null;
        }
    }

    public void SetParam(List<StoneHoleModel> list)
    {
        this.list = list;
        Refresh();
    }
}
