/*
 * Transfers to a map chosen by config id. It looks up that map's default transfer id and runs the
 * matching transfer model. Completion waits until the transfer's destination map reaches the
 * configured loading state, or fails if the transfer reports failure.
 */
using UnityEngine;

[ModelUniqAttribute(313)]
public class EnterMapByCfgIdCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int mapId;
    [ModelFieldUniqAttribute(1)]
    public string mapGuid;
    [ModelFieldUniqAttribute(2)]
    public bool transImm;
    [ModelFieldUniqAttribute(3)]
    public GameService.LoadingState loadingState = GameService.LoadingState.enteredMap;

    private MapTransferModel mTransfer;

    public bool doCheck = true;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // Puts this command in control layer bit 32, the layer CmdService tests against the
        // forbidden mask.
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
        // The transfer model is keyed by the map's default transfer id, which serves as both
        // lookup arguments.
        int defTransId = CfgService.gMapModelBaseCSVCfgLoader.GetdefTransIdById(mapId);

        mTransfer = SetService.FindElseCreateMapTransferModel(defTransId, defTransId);
        // Reset before Trans so a failure left over from an earlier use does not fail the new wait
        // at once.
        mTransfer.transFailed = false;
        mTransfer.Trans(transImm, mapGuid, doCheck);
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        // Reads mTransfer, so it must be called after DoExecute and before DoFinal clears the
        // field.
        return new TransferCond()
        {
            mapId = mTransfer.destMapId,
            mapUid = mapGuid,
            loadingState = loadingState,
            transfer = mTransfer,
        };
    }
}
