/*
 * Menu data adapter for the input menu. Main-menu entries come from the input menu model set
 * sorted by sortWeight, and when a view becomes active the drag-scroll component is pointed at
 * that view's scroll view so dragging scrolls the active page. Awake also refreshes a
 * GameMainMenuAdapter on the same object when one exists.
 */
using System;
using System.Collections.Generic;

public class InputMenuDataAdapter : GameMenuDataAdapter
{  
    public UIDragScrollView dragScrollView;

    protected override void Awake()
    {
        base.Awake();
        var adapter = GetComponent<GameMainMenuAdapter>();
        if (adapter != null)
            adapter.Refresh();
    }

    protected override void ActivityView(UIViewModelBase view)
    {
        base.ActivityView(view);
        if(view!=null && dragScrollView!=null)
        {
            dragScrollView.scrollView =  view.GetComponentInChildren<UIScrollView>();
        }
    }

    public override List<ModelBase> GetMainMenu() {
        List<InputMenuModel> allModels = SetService.gInputMenuModelSet.GetAllModels();
        if (allModels != null) {
            // Ascending sortWeight, so lower weights come first; List.Sort does not keep the order
            // of equal weights.
            allModels.Sort((Comparison<InputMenuModel>) ((l, r) => l.sortWeight.CompareTo(r.sortWeight)));
        }
        return allModels.ConvertAll<ModelBase>((Converter<InputMenuModel, ModelBase>) (x => (ModelBase) x));
    }
}
