/// <summary>
/// Lists all bulletin models and refreshes whenever the bulletin set reports a data change; on each
/// update it selects the first entry.
/// </summary>
public class BulletinItemAdapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        SetService.gBulletinModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gBulletinModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        var modelList = SetService.gBulletinModelSet.GetAllModels();
        // A null model list from the set leaves data null, which SetSel then treats as empty.
        data = modelList != null ? modelList.ConvertAll(x => (ModelBase)x) : null;
    }

    protected override void DoUpdateExtViewModel()
    {
        // Selects the first bulletin before the base update runs.
        SetSel(0);
        base.DoUpdateExtViewModel();
    }

    /// <summary>
    /// Does nothing when there is no data or no view model at idx.
    /// </summary>
    public void SetSel(int idx)
    {
        if (data != null && data.Count > 0)
        {
            var datumVM = listViewModel.GetVM(idx);
            if (datumVM != null)
            {
                datumVM.SimulationClick(true);
            }
        }
    }
}
