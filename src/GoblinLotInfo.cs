/*
 * Holds a lot id; CurrentLot looks up its model on every read.
 */
using UnityEngine;

public class GoblinLotInfo :LiteModelBase
{
    public int LotId;

    public GoblinLotModel CurrentLot { get { return SetService.gGoblinLotModelSet.GetModel(LotId); } }
}
