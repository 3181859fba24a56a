/*
 * A ModelBase that carries one GoblinLotInfo reference.
 */
using UnityEngine;

public class GoblinLotInfoModel : ModelBase
{
    public GoblinLotInfo lotInfo;
}
