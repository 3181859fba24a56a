/*
 * Fills a lite-data adapter with items parsed from the operation's "gift_preview" extra entry;
 * without an adapter, a model, or that entry, the adapter is left unchanged.
 */
using System.Collections.Generic;

public class OperationGiftPreviewView : OperationTargetBaseView 
{
    public AdapterBase adapter = null;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        if (adapter == null)
        {
            return;
        }

        var operationModel = datumAs<OperationModel>();
        if (operationModel != null && operationModel.extDic != null && operationModel.extDic.ContainsKey("gift_preview"))
        {
            List<ItemInfoModel> itemInfoList;
            MathHelper.ParseItemStr(operationModel.extDic["gift_preview"].ToString(), out itemInfoList);
            adapter.SetLiteData_New(itemInfoList);
        }
    }
}
