/*
 * Builds a two-level game menu. GameMenuItem is one entry that links to its parent and its
 * children. GameMainMenuAdapter is the list adapter for the top-level rows. On each OnOrganizeData
 * it takes its rows from a GameMenuDataAdapter, and after its view models are updated it can
 * resize its widget and select the first row. SimulateClickMenu selects a given item from code. A
 * top-level item is selected directly, and a child item is selected by letting the row that holds
 * it select it, then selecting that row. Sub-menu adapters get their children through GetSubMenu,
 * which uses the same data adapter.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameMenuItem : ModelBase
{
    [ModelField("icon_sel")]
    public string iconSel;
    [ModelField("parent_classify")]
    public int parentClassify;
    [ModelField("cmd_type")]
    public int cmdType;

    public bool isChecked;

    public Color nameColor;

    /// <summary>
    /// True only while no parent is set, so calling SetParentMenu(null) turns an item back into a
    /// main menu.
    /// </summary>
    public bool isMainMenu { get { return parentMenu == null; } }

    public GameMenuItem parentMenu { get; private set; }
    public List<GameMenuItem> childrenMenu { get; private set; }

    public void SetParentMenu(GameMenuItem value)
    {
        parentMenu = value;
    }

    /// <summary>
    /// Null values are ignored and the list is created on first use. Removing before adding keeps
    /// each child listed once and moves a re-added child to the end: with children [A, B], adding A
    /// again gives [B, A].
    /// </summary>
    public void AddChildrenMenu(GameMenuItem value)
    {
        if (value == null) return;
        if (childrenMenu == null) childrenMenu = new List<GameMenuItem>();
        childrenMenu.Remove(value);
        childrenMenu.Add(value);
    }
}

public class GameMenuSet : ModelSet<int, GameMenuItem>
{
}

public class GameMainMenuAdapter : AdapterBase
{
    public GameMenuDataAdapter dataAdapter;
    /// <summary>
    /// When true, DoUpdateExtViewModel resizes `widget` to the bounds of the list's table or grid.
    /// </summary>
    public bool isCalucWidgetSize = false;
    public bool selectFirst = true;
    /// <summary>
    /// When true, every view-model update selects and clicks row 0 (if selectFirst is set). When
    /// false, this happens only on the first update, which `dirty` tracks.
    /// </summary>
    public bool awalysSelectFirst = true;
    /// <summary>
    /// Whether the menu fills itself on Start; off when its data adapter has filled it already.
    /// </summary>
    public bool isStartRefresh = true;
    /// <summary>
    /// Set after the first automatic selection when awalysSelectFirst is off, and never cleared
    /// here, so later refreshes keep the user's row.
    /// </summary>
    private bool dirty;

    protected override void Start()
    {
        base.Start();
        if (isStartRefresh)
        {
            Refresh();
        }
    }

    /// <summary>
    /// Includes inactive children. Only toggles still in group -1 are changed, and each one takes
    /// whatever UIService.nextToggleGroup returns when it is read.
    /// </summary>
    private void InitToggleGroup()
    {
        UIToggle[] toggles = GetComponentsInChildren<UIToggle>(true);
        if (toggles == null) return;
        for (int i = 0, iMax = toggles.Length; i < iMax; ++i)
        {
            UIToggle toggle = toggles[i];
            if (toggle != null && toggle.group == -1)
            {
                toggle.group = UIService.nextToggleGroup;
            }
        }
    }

    protected override void Awake()
    {
        InitToggleGroup();
        base.Awake();
        // If there is neither an assigned data adapter nor one on this GameObject, GetMainMenu and
        // GetSubMenu return empty lists.
        if (dataAdapter == null) dataAdapter = GetComponent<GameMenuDataAdapter>();
    }

    /// <summary>
    /// Sets the index and then simulates a click, so the row's toggle and click handlers run as
    /// they would for a user click.
    /// </summary>
    private void SelectMenu(int idx)
    {
        SetSelIdx(idx);
        SimulationClickSel();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        // The row list is replaced with a fresh main-menu list on every organize pass.
        data = GetMainMenu();
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();
        if (isCalucWidgetSize && widget != null)
        {
            Bounds bounds;
            // Uses the table if there is one, then the grid. With neither, a default Bounds gives
            // a zero size.
            if (listViewModel != null && listViewModel.GetTable != null)
                bounds = NGUIMath.CalculateRelativeWidgetBounds(listViewModel.GetTable.transform);
            else if (listViewModel != null && listViewModel.GetGrid)
                bounds = NGUIMath.CalculateRelativeWidgetBounds(listViewModel.GetGrid.transform);
            else
                bounds = new Bounds();
            UILogicService.SetWidgetDimensions(widget, bounds.size);
        }
        if (awalysSelectFirst)
        {
            if (selectFirst) SelectMenu(0);
        }
        else
            if (selectFirst && !dirty)
            {
                SelectMenu(0);
                dirty = true;
            }
    }

    /// <summary>
    /// Returns a new empty list rather than null when there is no data adapter.
    /// </summary>
    public List<ModelBase> GetMainMenu()
    {
        if (dataAdapter != null)
        {
            return dataAdapter.GetMainMenu();
        }
        return new List<ModelBase>();
    }

    public List<ModelBase> GetSubMenu(GameMenuItem menu)
    {
        if (dataAdapter != null)
        {
            return dataAdapter.GetSubMenu(menu);
        }
        return new List<ModelBase>();
    }

    /// <summary>
    /// First looks for the item among the main rows. If it is not there, each row view is asked to
    /// find it in its sub-menu. For example, if the item is the second child of row 1, row 1
    /// selects sub index 1 and returns true, and then row 1 itself is selected.
    /// </summary>
    public void SimulateClickMenu(GameMenuItem menu)
    {
        if (mData == null) return;
        int idx = mData.IndexOf(menu);
        if (idx >= 0)
        {
            SelectMenu(idx);
            return;
        }
        if (listViewModel == null) return;
        // GetVM may return null or a view that is not a GameMainMenuView; such rows are skipped.
        for (int m = 0, mMax = mData.Count; m < mMax; ++m)
        {
            GameMainMenuView vm = listViewModel.GetVM(m) as GameMainMenuView;
            if (vm != null && vm.SimulateClickMenu(menu))
            {
                SimulateClickMenuInner(vm, m);
                return;
            }
        }
    }

    /// <summary>
    /// Turns off selectSubMenuAtFirst while the main row is selected, so its OnToggled does not
    /// reset the sub-menu to index 0 just after it was set. The old value is restored afterwards.
    /// </summary>
    private void SimulateClickMenuInner(GameMainMenuView mm, int idx)
    {
        var selectSubMenuAtFirst = mm.selectSubMenuAtFirst;
        mm.selectSubMenuAtFirst = false;
        SelectMenu(idx);
        mm.selectSubMenuAtFirst = selectSubMenuAtFirst;
    }
};
