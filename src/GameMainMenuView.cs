/*
 * Row view for one main-menu entry, with an optional sub-menu list inside it. Awake hooks
 * OnToggled to the toggle's onChange, and DoOnDestroy removes it. DoUpdateView draws the icon,
 * name, checked mark and arrows, and DoDatumChanged hands the entry to subMenuAdapter so it can
 * fetch the children. When toggled on, the row may select its first child and plays its tween.
 * Clicks are sent to menuEventReceiver as an "OnClickMainMenu" message carrying the datum.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameMainMenuView : UIViewModelBase
{
    public UISprite spriteIcon;
    public UISprite spriteSelIcon;
    public UISprite spriteChecked;

    public UISprite topArrow;

    public UISprite bottomArrow;

    public LabelModel lblName;

    public UIPlayTween tween;

    public AdapterBase subMenuAdapter;
    public UIToggle toggle;

    public GameObject menuEventReceiver;

    public bool selectSubMenuAtFirst = true;

    /// <summary>
    /// Computed in DoUpdateView. When true, OnToggled leaves the arrows and checked mark unchanged.
    /// </summary>
    protected bool mNoChildren;

    protected override void Awake()
    {
        base.Awake();
        if (toggle != null)
        {
            EventDelegate.Add(toggle.onChange, OnToggled);
        }
    }

    protected override void DoOnDestroy()
    {
        if (toggle != null)
        {
            EventDelegate.Remove(toggle.onChange, OnToggled);
        }
        base.DoOnDestroy();
    }

    /// <summary>
    /// Moves the sub-list with MoveToPos(ScrollViewPos.free), then selects the index and simulates
    /// a click on it.
    /// </summary>
    private void SelectSubMenu(int idx)
    {
        if (subMenuAdapter != null)
        {
            subMenuAdapter.MoveToPos(ScrollViewPos.free);
            subMenuAdapter.SetSelIdx(idx);
            subMenuAdapter.SimulationClickSel();
        }
    }

    protected override void OnToggled()
    {
        base.OnToggled();
        if (!mNoChildren)
        {
            // Top arrow and checked mark show while the row is on, and the bottom arrow shows
            // while it is off.
            SetGameObjectState(topArrow, toggle.value);
            SetGameObjectState(bottomArrow, !toggle.value);
            SetGameObjectState(spriteChecked, toggle.value);
        }
        // Runs only on switching on, so switching off never touches the sub-menu selection.
        // SimulateClickMenuInner clears this flag to keep a chosen sub index.
        if (selectSubMenuAtFirst && toggle.value)
        {
            SelectSubMenu(0);
            // Sets the checked mark again after the sub-menu selection, even for rows without
            // children.
            SetGameObjectState(spriteChecked, toggle.value);
        }
        if (tween != null)
        {
			tween.Play ( toggle.value );
		}
    }

    protected override void OnClick()
    {
        base.OnClick();
        if (menuEventReceiver != null)
        {
            // DontRequireReceiver means nothing fails when the receiver has no OnClickMainMenu
            // method.
            menuEventReceiver.SendMessage("OnClickMainMenu", datum, SendMessageOptions.DontRequireReceiver);
        }
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        if (subMenuAdapter != null)
        {
            // The sub-menu adapter uses this datum as the parent menu when it fetches its
            // children.
            subMenuAdapter.datum = datum;
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        GameMenuItem menu = datum as GameMenuItem;
        if (menu != null)
        {
            // An empty icon name keeps the sprite's previous icon rather than clearing it.
            if (!string.IsNullOrEmpty(menu.icon)) UIService.SetIcon(spriteIcon, menu.icon);
            if (!string.IsNullOrEmpty(menu.iconSel)) SetSprite(spriteSelIcon, menu.iconSel);
            SetGameObjectState(spriteChecked, menu.isChecked);
            SetLabelData(lblName, menu.nameText);
        }
        // A row has no children when there is no sub adapter or its data is null or empty. In that
        // case both arrows are hidden.
        mNoChildren = (subMenuAdapter == null || subMenuAdapter.data == null || subMenuAdapter.data.Count == 0);
        SetGameObjectState(topArrow, !mNoChildren && toggle.value);
        SetGameObjectState(bottomArrow, !mNoChildren && !toggle.value);
    }

    /// <summary>
    /// Returns true only when the item is in this row's sub-menu data and has been selected. The
    /// main adapter relies on this to know which row to select.
    /// </summary>
    public bool SimulateClickMenu(GameMenuItem menu)
    {
        if (subMenuAdapter == null || subMenuAdapter.data == null) return false;
        int idx = subMenuAdapter.data.IndexOf(menu);
        if (idx >= 0)
        {
            SelectSubMenu(idx);
            return true;
        }
        return false;
    }
};
