/// <summary>
/// Moves the controlled character within the zone to targetPos, facing yaw dir, through transfer id
/// 0, in control layer 32 like the map transfers.
/// </summary>
[ModelUniqAttribute(306)]
public class LocalTransferAutoCmd : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public UnityEngine.Vector3 targetPos;
    [ModelFieldUniqAttribute(1)]
    public float dir;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        ctrlLayer = 32;
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        ZoneService.EnterTransfer(0, targetPos, new UnityEngine.Vector3(0, dir, 0));
    }
}
