/*
 * Lists WelfareService.GetAllRecover entries with those not yet taken first. It hooks Refresh
 * itself to gRecoverModelSet.onDataChangeEvts from Awake until DoOnDestroy.
 */
using System.Collections.Generic;

/// <summary>
/// The recoverable activities from the server, the ones recovered last.
/// </summary>
public class RecoverAdapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        SetService.gRecoverModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gRecoverModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<RecoverModel> recovers = new List<RecoverModel>(WelfareService.GetAllRecover());
        // Only hadGet is compared, and List.Sort is not stable, so entries with the same hadGet
        // may not keep the order GetAllRecover returned.
        recovers.Sort((x, y) => x.hadGet.CompareTo(y.hadGet));
        data = recovers.ConvertAll(x => x as ModelBase);
    }

    public void SetParam()
    {
        ResetParam();
        Refresh();
    }
}
