/// <summary>
/// Runs the map transfer model with id transferId. Completion waits until the game reaches that
/// transfer's destination map in the configured loading state. It can also require the map uid
/// mapGuid. If the transfer reports failure, the command fails.
/// </summary>
[ModelUniqAttribute(301)]
public class TransferAutoCmd : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public int transferId;
    [ModelFieldUniqAttribute(1)]
    public bool transImm;
    [ModelFieldUniqAttribute(2)]
    public GameService.LoadingState loadingState = GameService.LoadingState.enteredMap;
    [ModelFieldUniqAttribute(3)]
    public string mapGuid;

    private MapTransferModel mTransfer;

    public bool doCheck = true;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // Control layer bit 32, the same layer as the other transfer commands.
        ctrlLayer = 32;
    }

    protected override void DoFinal()
    {
        mTransfer = null;
        base.DoFinal();
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        // Finds or creates the transfer model by id, with transferId as both arguments. Its
        // failure flag is cleared so an earlier failure does not end the new wait.
        mTransfer = SetService.FindElseCreateMapTransferModel(transferId, transferId);
        mTransfer.transFailed = false;
        mTransfer.Trans(transImm, mapGuid, doCheck);
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        // Uses mTransfer, so it must be called after DoExecute and before DoFinal.
        return new TransferCond()
        {
            mapId = mTransfer.destMapId,
            mapUid = mapGuid,
            loadingState = loadingState,
            transfer = mTransfer,
        };
    }
}
