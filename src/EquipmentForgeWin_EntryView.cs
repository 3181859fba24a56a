/*
 * Lists the equipment's highQuaShowEntry entries through the polish range adapter, then resizes a
 * background widget to the measured height of the scroll content plus minHeight.
 */
using System.Collections.Generic;
using UnityEngine;

public class EquipmentForgeWin_EntryView : UIViewModelBase
{
    public EquipmentForgeWin_EntryPolishRangeItemBoardAdapter mEntryPolishRangeItemBoardAdapter;
    public UIScrollView scroll;
    public UIWidget calWidget;
    public UITable table;
    public int minHeight = 60;

    List<EntryInfoModel> list = new List<EntryInfoModel>();
    PlayerEquipmentModel equip;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        equip = this.datumAs<PlayerEquipmentModel>();
        if(equip != null)
        {
            list.Clear();
            list.AddRange(equip.highQuaShowEntry);

            mEntryPolishRangeItemBoardAdapter.SetLiteData(list.ConvertAll(x => (LiteModelBase)x));

            table.RepositionAll();

            //背景高度控制
            Bounds allBounds = NGUIMath.CalculateRelativeWidgetBounds(scroll.transform);

            // Width is kept; height is the content bounds height cut to an int plus minHeight,
            // e.g. 243.7 with minHeight 60 gives 303.
            Vector2 v = new Vector2(calWidget.width, (int)allBounds.size.y + minHeight);
            UILogicService.SetWidgetDimensions(calWidget, v);
        }
    }
}
