/// <summary>
/// Fills the adapter with the system groups at this position available at the player's level,
/// rebuilding the list whenever that level changes and unsubscribing on destroy.
/// </summary>
public class SystemGroupItemAdapter : AdapterBase
{
    public int position;

    protected override void Awake()
    {
        base.Awake();

        ZoneObjectService.OnSelfLvChangeEvt += Refresh;
    }

    protected override void DoOnDestroy()
    {
        ZoneObjectService.OnSelfLvChangeEvt -= Refresh;
        base.DoOnDestroy();
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        int level = ZoneObjectService.selfLevel;
        data = SystemService.GetSystemGroupByPosition(position, level).ConvertAll<ModelBase>((x) => { return x; });
    }
}
