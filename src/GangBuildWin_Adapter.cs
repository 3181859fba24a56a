/*
 * Feeds the building list of GangBuildWin with the player's own gang buildings, ordered by their
 * type config's sort value, and re-selects the current row after each view update. It subscribes
 * to GangService.OnSelfGangBuildChangeEvt in Awake and unsubscribes in DoOnDestroy, so a building
 * change triggers Refresh and the data is rebuilt.
 */
using System.Collections.Generic;

public class GangBuildWin_Adapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();

        GangService.OnSelfGangBuildChangeEvt += OnSelfGangBuildChangeEvt;
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        GangService.OnSelfGangBuildChangeEvt -= OnSelfGangBuildChangeEvt;
    }
    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        List<PlayerGangBuildModel> gangBuildList = null;

        var gangModel = GangService.instance.GetSelfGangModel();
        if (gangModel != null)
        {
            gangBuildList = gangModel.buildSet.GetAllModels();
            //有配置排序
            gangBuildList.Sort((x, y) => {
                if (x.cfg != null && x.cfg.typeCfg != null && y.cfg != null && y.cfg.typeCfg != null)
                {
                    return x.cfg.typeCfg.sort.CompareTo(y.cfg.typeCfg.sort);
                }
                else
                {
                    return 0;
                }
            });
        }

        // With no gang, the list stays null and data becomes null.
        if(gangBuildList != null)
            data = gangBuildList.ConvertAll(x => (ModelBase)x);
        else
            data = null;
    }

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();

        DoSelClick();
    }

    /// <summary>
    /// Replays a click on the selected row. Its GangBuildWin_Item then sends 'OnClickItem', so the
    /// window shows that building again after each refresh. An index outside data is ignored.
    /// </summary>
    void DoSelClick()
    {
        var index = GetSelIdx();
        if (data != null && index >= 0 && index < data.Count)
        {
            var vm = listViewModel.GetVM(index);
            if (vm != null)
            {
                vm.SimulationClick();
            }
        }
    }

    void OnSelfGangBuildChangeEvt()
    {
        Refresh();
    }
}
