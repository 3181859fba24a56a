/*
 * Runs the equipment forge window: a part adapter lists equipment parts, tab clicks change the
 * classify passed to that adapter, and child views register themselves through OnAddUIview. The
 * window's datum, set when a part is clicked, is pushed in DoUpdateView to the registered view
 * whose classify equals the current tab and back to the adapter as its selected model.
 */
using System.Collections.Generic;

//装备锻造
public class EquipmentForgeWin : WindowModel
{

    public UIScrollView leftScroll;

    public EquipmentForgeWin_PartView_AdapterBoard partAdapter;

    List<UIViewModelBase> contents = new List<UIViewModelBase>();
    /// <summary>
    /// Stays -1 until the first tab click, so until then DoUpdateView only reaches a view whose
    /// classify is -1.
    /// </summary>
    int selClassify = -1;

    void OnOpen()
    {
        if (partAdapter != null)
        {
            partAdapter.selModel = null;
        }

        // firstPartId is 0 unless the intent carries a PlayerEquipmentModel under "cmdData", in
        // which case its equipPart is used.
        int firstIndex = 0;
        if (intent != null)
        {
            var partModel = intent.GetValue<PlayerEquipmentModel>("cmdData");
            if (partModel != null)
            {
                firstIndex = partModel.equipPart;
            }
        }
        partAdapter.firstPartId = firstIndex;
        partAdapter.Refresh();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var ui = contents.Find(x => x.classify.Equals(selClassify));
        if(ui != null)
        {
            ui.datum = datum;
        }

        if (partAdapter != null)
        {
            partAdapter.selModel = datum;
        }
    }

    //点击装备部件
    void OnClickItem(ModelBase data)
    {
        datum = data;

    }

    void OnClickTabMenu(ModelBase model)
    {
        if (model != null && model.classify != selClassify)
        {
            selClassify = model.classify;
            partAdapter.SetParam(selClassify);
        }
    }

    void OnAddUIview(UIViewModelBase view)
    {
        if (view != null && !contents.Contains(view))
        {
            contents.Add(view);
        }
    }

}
