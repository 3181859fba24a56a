/*
 * Pops up a list of filter entries next to the control that opened it and passes the picked entry
 * back through a callback. OnOpen reads the column count, the entries, the row prefab, the side,
 * the height cap and the callback from the intent, then marks the window dirty. The next
 * LateUpdate gives the data to the adapter, sizes the background to the filled table and places it
 * beside the sender. Picking an entry calls the callback and closes the window; clicking the
 * window itself only closes it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MarketPopListWin : WindowModel
{
    public UITable table;
    public UIWidget listBgWidget;
    public MarketPopListWin_Adapter adapter;

    private int tableColumns;
    private List<EquipFilterModel> liteModels;
    private GameObject prefab;
    private ShowPos showPos;
    private int maxHeight;
    private System.Action<object> evt;

    /// <summary>
    /// Set by OnOpen so the layout happens once, in the next LateUpdate, after the intent values
    /// are stored.
    /// </summary>
    private bool isDirty = false;

    protected override void Awake()
    {
        base.Awake();
    }

    private void OnOpen()
    {
        if (intent != null)
        {
            tableColumns = intent.GetValue<int>("TableColumns", 0);
            liteModels = intent.GetValue<List<EquipFilterModel>>("liteModels", null);
            prefab = intent.GetValue<GameObject>("Prefab", null);
            showPos = intent.GetValue<ShowPos>("ShowPos", ShowPos.Bottom_Left);
            maxHeight = intent.GetValue<int>("maxHeight", 0);
            evt = intent.GetValue<System.Action<object>>("evt", null);

            isDirty = true;
        }
    }

    private void _SetDimensions()
    {
        Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(table.transform, false);
        // The width follows the table bounds; the height is the table height capped at maxHeight.
        listBgWidget.SetDimensions((int)bounds.size.x, Mathf.Min((int)bounds.size.y, maxHeight));
    }

    private void _SetPos()
    {
        var offset = Vector2.zero;
        var pos = Vector3.zero;
        if (intent != null && intent.senderObject != null)
        {
            var widget = intent.senderObject.GetComponent<UIWidget>();
            if (widget != null)
            {
                offset = widget.localSize;
            }
            pos = intent.senderObject.transform.position;
        }
        // Moves to the sender's world position first, then shifts in local space by half the
        // sender's size. Example with a 100x40 sender: Bottom_Left shifts by (-50, -20), and
        // Top_Left shifts by (-50, 20 + background height).
        listBgWidget.transform.position = pos;
        var tempPos = listBgWidget.transform.localPosition;
        switch (showPos)
        {
            case ShowPos.Top_Left:
                listBgWidget.transform.localPosition = new Vector3(tempPos.x - offset.x / 2.0f, tempPos.y + offset.y / 2.0f + listBgWidget.height);
                break;
            case ShowPos.Bottom_Left:
                listBgWidget.transform.localPosition = new Vector3(tempPos.x - offset.x / 2.0f, tempPos.y - offset.y / 2.0f);
                break;
        }
    }

    private void OnClickItem(LiteModelBase lite)
    {
        if (evt !=  null)
        {
            evt(lite);
        }
        CloseSelf();
    }

    protected override void OnClick() 
    {
        base.OnClick();
        CloseSelf();
    }

    void LateUpdate()
    {
        if (isDirty)
        {
            isDirty = false;

            // The adapter fills the table before its bounds are measured, so _SetDimensions sees
            // the new rows.
            adapter.SetParam(tableColumns, liteModels, prefab);
            _SetDimensions();
            _SetPos();
            if (adapter != null)
            {
                adapter.listViewModel.mScrollView.panel.Update();
            }
        }
    }

    public enum ShowPos
    { 
        Top_Left,
        Bottom_Left
    }
}
