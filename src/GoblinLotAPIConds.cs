/*
 * Lights a goblin lot entry while a traveling goblin exists. If the lot has a current lot, the
 * result is true until that lot is signed. With no current lot, it is true only when LotId is 0.
 */
using UnityEngine;

/// <summary>
/// ļųÖÖ˛ÆēúļēĩÄģåÍēž°ž÷
/// </summary>
public class GoblinLotAPIConds : SystemAPICondBaseModel
{
    GoblinLotInfoModel lotInfo;
    GoblinLotInfo info;

    protected override bool DoExecute()
    {
        lotInfo = datum as GoblinLotInfoModel;
        if (lotInfo != null && GoblinService.mTravelingGoblin != null)
        {
            info = lotInfo.lotInfo;//˛ÆēúĩÄĐîÏĒ
            if (info.CurrentLot != null)
            {
                return !info.CurrentLot.isSigned;//đâŧēŨŨĶģāĩÄ˛ÆęĮîŌēûÚ Ëĩ??
            }
            else
            {
                if (info.LotId.Equals(0))
                {
                    //ÔÚ˛ÆęÚ ÓÐŋÉŧũž°Đ㴏ÁíĩÄ˛ÆęÚĩÄžļˇ¨Öđ
                    return true;
                }
            }
        }

        return false;
    }
}
