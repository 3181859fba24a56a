/*
 * Popup that lists the attribute changes after equipping. OnOpen reads the old and new attribute
 * arrays from the intent. It keeps each index whose values differ and whose score config includes
 * the player's career, sorts those rows by the config sort value and puts a total-score row first.
 * The rows go to the item board adapter. The window closes itself after countDown seconds or on a
 * click. The background grows with the list widget through its onChange event.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine;

public class EquipAttrChange : LiteModelBase
{
    public int id;
    public int classify;
    public TextModel nameTxt;//名称ID
    public long oldValue;
    public long newValue;
    public int sort;
}

public class EquipAttrChangeSort : IComparer<EquipAttrChange>
{

    /// <summary>
    /// Sorts rows in ascending sort order; List.Sort is not stable, so rows with equal sort values
    /// may come in any order.
    /// </summary>
    public int Compare(EquipAttrChange lhs, EquipAttrChange rhs)
    {
        return lhs.sort.CompareTo(rhs.sort);
    }
}

public class EquipAttrChangeWin : WindowModel
{
    public UIWidget itemWidget;
    public UIWidget bgWidget;
    public EquipAttrChangeWin_ItemBoardAdapter mItemBoardAdapter;
    public int spaceHeight = 24;

    List<EquipAttrChange> listData = new List<EquipAttrChange>();
    public float countDown = 30f;
    protected override void Awake()
    {
        base.Awake();
        if (mItemBoardAdapter.widget != null)
        {
            // Subscribed here and removed in DoOnDestroy, so the adapter widget does not call back
            // into a destroyed window.
            mItemBoardAdapter.widget.onChange += WidgetSizeChange;
        }
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        if (mItemBoardAdapter.widget != null)
        {
            mItemBoardAdapter.widget.onChange -= WidgetSizeChange;
        }
    }

    void OnOpen()
    {
        // Clears any auto-close timer left from an earlier opening before a new one is scheduled.
        CancelInvoke();
        listData.Clear();
        List<long> oldAttr = intent.GetValue<List<long>>("oldAttrList", null);
        List<long> newAttr = intent.GetValue<List<long>>("newAttrList", null);
        if(oldAttr!= null && newAttr!= null)
        {
            // Index 0 is skipped, and array index i maps to attribute id i + 1; for example, index
            // 1 maps to id 2. Indices beyond either list's length are ignored.
            for (int i = 1; i < 69; i++)//69 total PlayerAttrScoreModel.Count
            {
                if (i < oldAttr.Count && i < newAttr.Count)
                {
                    var curAttr = UIPropService.GetAttrScoreById(i + 1);
                    if (curAttr != null && curAttr.isEquipChangeContainCareer(ZoneObjectService.selfCareer))
                    {
                        // Unchanged values produce no row.
                        if (!oldAttr[i].Equals(newAttr[i]))
                        {
                            var curScore = new EquipAttrChange();
                            curScore.id = curAttr.id;
                            curScore.classify = curAttr.classify;
                            curScore.nameTxt = curAttr.nameText;
                            curScore.oldValue = oldAttr[i];
                            curScore.newValue = newAttr[i];
                            curScore.sort = curAttr.sort;
                            listData.Add(curScore);
                        }
                    }
                }
            }
        }
        // The total row is inserted after sorting, so it is always the first row. Its id, classify
        // and sort stay 0.
        listData.Sort(new EquipAttrChangeSort());
        var sumAttr = new EquipAttrChange();
        sumAttr.nameTxt = SysDefService.GetTMById(120014);
        sumAttr.oldValue = EquipmentService.OldTotalScore;
        sumAttr.newValue = EquipmentService.TotalScore;
        listData.Insert(0, sumAttr);
        mItemBoardAdapter.SetParam(listData);

        // Auto-closes after countDown seconds, 30 by default.
        Invoke("_AutoCloseSelf", countDown);
    }

    void _AutoCloseSelf()
    {
        CloseSelf();
    }

    void OnClose()
    {
        CancelInvoke();
    }

    protected override void OnClick()
    {
        base.OnClick();
        CloseSelf();
        // The click closes the popup and is then passed on to whatever is underneath.
        UICamera.SimulateClick();
    }

    void WidgetSizeChange(bool updateall)
    {
        if (bgWidget != null)
        {
            // The background matches the list width and is taller by spaceHeight. For example, a
            // 300-high list gives 324.
            bgWidget.SetDimensions(mItemBoardAdapter.widget.width, mItemBoardAdapter.widget.height + spaceHeight);
        }
    }
}
