/*
 * Reports whether the goblin can be levelled with items the player owns. Only the shop global
 * model with cfgId 10 qualifies, the goblin's general info must exist, and the exp value looked up
 * for its level must be positive. It then returns true when any of GoblinService's level-up items
 * has a package count above zero.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ĮøŧŊđâŧē
/// </summary>
public class GoblinUpLvAPIConds : SystemAPICondBaseModel
{
    ShopGlobalModel model;
    List<ItemModelBase> itemList;
    ItemModelBase mItem;

    GoblinGeneralInfoModel generralInfo;//ĩ―ĩŨđâŧēĩÄģéÎïĘýÁŋÁíÍāĩÄąņÇ―

    protected override bool DoExecute()
    {
        model = datum as ShopGlobalModel;
        if (model != null && model.cfgId.Equals(10))//(10 ĩŧ°ÙđâŧēĩÄŋíŋÚÖŪĮŌХâļöŌÂĨừŨĘĮļéøĩÄ)
        {
            //đâŧēžöēĒÖĩĩžŋÖÄŋąžļÁíÍāĩÄąņÇ―Ōē2016-02-18
            generralInfo = GoblinService.GenerralInfo;

            if (generralInfo != null)
            {
                int liftCnt = CfgService.gGoblinLevelModelCSVCfgLoader.GetExpById(generralInfo.level, 0);//Į°10ŗØĩÄĩūĩp(đâŧēĩČžļUP)

                //ÄŋĮ°đâŧêĮøŧŊŋÉĘĘŌÔ10ŲÞ
                if (liftCnt > 0)
                {
                    // The item list is built on the first call and kept in the field. Later calls
                    // reuse it and do not see changes to goblinLvUpItemIds.
                    if (itemList == null)
                    {
                        //ĩŨđâŧë10ŲÞĩú¸ĩ/
                        itemList = new List<ItemModelBase>();
                        List<int> ids = GoblinService.goblinLvUpItemIds;//đâŧēđâŧēĩūĩpid´ŪĩŨID
                        for (int i = 0; i < ids.Count; i++)
                        {
                            itemList.Add(ItemService.FindElseCreateItemCfg(ids[i]));
                        }
                    }

                    for (int j = 0; j < itemList.Count; j++)
                    {
                        mItem = itemList[j];

                        // Ids for which FindElseCreateItemCfg returned null are skipped.
                        if (mItem != null)
                        {
                            long count = PackageService.GetItemCountById(mItem.cfgId, itemBindType.all, true);

                            if (count > 0)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
        }

        return false;
    }
}
