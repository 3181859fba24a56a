/// <summary>
/// description: 使用特殊材料洗练Win，个性化窗口代码
/// </summary>
public class EquipPolishSelectItemWin : WindowModel
{
    public AdapterBase adapter;
    private EquipmentForgeWin_Polish polishView;
    private PlayerEquipmentModel equip;

    private void OnOpen()
    {
        // The window that opened this one. It receives the chosen item.
        polishView = intent.senderDatum as EquipmentForgeWin_Polish;
        equip = intent.GetValue<PlayerEquipmentModel>("equip", null);
        if (equip != null)
        {
            // Lists the selected equipment's wash consume items. Nothing is shown when no
            // equipment is passed in.
            adapter.SetLiteData_New(equip.washConsume);
        }
    }

    private void OnClickSelect(ButtonModel btn)
    {
        if (btn != null)
        {
            ItemInfoModel ii = btn.liteDatum as ItemInfoModel;
            if (ii != null && polishView != null)
            {
                // Hands the item id back to the polish view, then closes. Without a sender view
                // the click does nothing.
                polishView.SetCurUsePolishItem(ii.itemId);
                CloseSelf();
            }
        }
    }
}
