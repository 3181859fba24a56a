/*
 * Feeds all world boss models to a list view as its data, or null when there are none. Any change
 * to the world boss model set scrolls the list back to the top and refreshes it.
 */
using GameSprotoType;
using System.Collections.Generic;
public class WorldBossItemAdapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        SetService.gWorldBossModelSet.onDataChangeEvts += OnWorldBossDataChangeEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gWorldBossModelSet.onDataChangeEvts -= OnWorldBossDataChangeEvt;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<WorldBossModel> bossInfoList = WorldBossService.GetAllWorldBoss();
        if (bossInfoList != null)
        {
            data = bossInfoList.ConvertAll
            (
                x => x as ModelBase
            );
        }
        else
            data = null;
    }


    private void OnWorldBossDataChangeEvt()
    {
        BackToTop(false);
        Refresh();
    }

    public void SetParam()
    {
        ResetParam();  
        Refresh();
    }


    /// <summary>
    /// Simulates a click on the item at idx, which reaches the same handler as a user click.
    /// Nothing happens when the data is empty or no view exists at that index.
    /// </summary>
    public void SetSel(int idx)
    {
        if (this.data != null && data.Count > 0)
        {
            UIViewModelBase itemView = (UIViewModelBase)this.listViewModel.GetVM(idx);
            if (itemView != null)
                itemView.SimulationClick(true);
        }
    }
}
