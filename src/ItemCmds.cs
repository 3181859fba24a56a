/*
 * Menu commands for an item, each a CmdBaseModel subclass tagged with a ModelUniq id and run
 * through DoExecute after base.DoExecute. Most read their target from parent, cast it to
 * ItemModelBase or PlayerEquipmentModel, and do nothing for that target when the cast fails. Each
 * one sends a request through the item, GameFacade or PackageService, sometimes behind a
 * confirmation dialog, or it opens another window. Most then close the window with id 9900005 at
 * once, without waiting for the dialog or the server reply. ItemPutOnCmd closes it only when the
 * cast succeeds, and ItemComposeCmd skips the close when a type-0 lookup finds no recipes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[ModelUniq(733)]
public class ItemDestroyCmd : CmdBaseModel
{
    /// <summary>
    /// These fields are filled during DoExecute. The confirm callback reads itemUid later, so it
    /// holds the uid from the most recent execution.
    /// </summary>
    string str = string.Empty;
    string itemUid = string.Empty;
    ItemInfoModel returnItem;
    RecycleItemModel recycleItem;

    public ItemDestroyCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();
        ItemModelBase itemModel = parent as ItemModelBase;
        if (itemModel != null)
        {
            // The recycle config is looked up by the item's config id. A missing config or an
            // empty return list falls through to the log branch.
            recycleItem = SetService.gRecycleItemModelSet.GetModel(itemModel.cfgId);
            if (recycleItem != null && recycleItem.recycleReturnItems.Count > 0)
            {
                // Only the first return entry is used, and its per-unit count is scaled by the
                // stack size: 3 items that return 5 each give a totalCount of 15.
                returnItem = recycleItem.recycleReturnItems[0];
                long totalCount = itemModel.count * returnItem.itemCount;
                // Arguments are passed by position, so their order must match the text with id
                // 130139: source colour, name and count, then return colour, name and total.
                str = SysDefService.GetTextStrById(130139, new List<object>()
                {
                    itemModel.QuaDef.hexColorStr,
                    itemModel.nameText.finalText,
                    itemModel.count,
                    returnItem.item.QuaDef.hexColorStr,
                    returnItem.item.nameText.finalText,
                    totalCount,
                });
                itemUid = itemModel.uid;
                // Recycling is requested only if the player confirms. The recycle callback is
                // null, so no result is shown afterwards.
                UIDefWinService.ShowMessage(str, () =>
                {
                    GameFacade.RecycleItem(itemUid, null);
                });
            }
            else
            {
                Debug.Log("没有配置回收物");
            }
        }
        // This runs whether or not the parent was an item, and before the dialog is answered.
        UIService.CloseWindow(9900005);
    }
}

[ModelUniq(734)]
public class ItemPutOnCmd : CmdBaseModel
{
    public ItemPutOnCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();
        PlayerEquipmentModel item = parent as PlayerEquipmentModel;
        if (item != null)
        {
            // Only an item that is unbound and has isZhen set asks for confirmation with text
            // 130136. Every other equipment item is sent straight away.
            if (item.IsBind == false && item.isZhen == true)
            {
                UIDefWinService.ShowMessage(130136, () =>
                {
                    _SendPutOn(item);
                });
            }
            else
            {
                _SendPutOn(item);
            }
            // The close sits inside the null check, so a parent that is not equipment leaves the
            // window open.
            UIService.CloseWindow(9900005);
        }
    }

    /// <summary>
    /// Sends the put-on request. The success callback shows hint 10000 and, if a handler is
    /// registered, plays the equip effect for the item's equipPart. The delegate may be unassigned,
    /// which is why it is checked for null.
    /// </summary>
    void _SendPutOn(PlayerEquipmentModel item)
    {
        if (item != null)
        {
            item.SendPutOn(() =>
            {
                UIDefWinService.ShowPopHintByTextId(10000);
                if (UILogicService.PlayEquipedSuccEffect != null)
                {
                    UILogicService.PlayEquipedSuccEffect(item.equipPart);
                }
            });
        }
    }
}

[ModelUniq(735)]
public class ItemAppraisalCmd : CmdBaseModel
{
    public ItemAppraisalCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();
        PlayerEquipmentModel equip = parent as PlayerEquipmentModel;
        if (equip != null)
        {
            // A non-empty appraiseConsume list means appraisal costs items, so the player first
            // confirms a message that lists them. An empty list sends the request at once.
            if (equip.appraiseConsume.Count > 0)
            {
                string str = string.Empty;
                TextModel textModel = SysDefService.GetTMById(130034);
                // If text 130034 is missing, str stays empty and the dialog still opens with an
                // empty message.
                if (textModel != null)
                {
                    str = textModel.GetFinalText(new List<object>()
                    {
                        UIPropService.GetItemInfoNumAndNameStr(equip.appraiseConsume)
                    });
                }

                UIDefWinService.ShowMessage(str, () =>
                {
                    equip.SendAppraisal(() =>
                    {
                        UIDefWinService.ShowPopHintByTextId(10002);
                    });
                });
            }
            else
            {
                // Both paths show the same hint, 10002, but only from the success callback.
                equip.SendAppraisal(() =>
                {
                    UIDefWinService.ShowPopHintByTextId(10002);
                });
            }
        }
        UIService.CloseWindow(9900005);
    }

}

[ModelUniq(736)]
public class ItemRepairCmd : CmdBaseModel
{
    public ItemRepairCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();
        PlayerEquipmentModel equip = parent as PlayerEquipmentModel;
        if (equip != null)
        {
            // Fixed and random entries are merged into a new list so both sets are checked.
            // randomEntryList may be null, but fixedEntryList must be non-null for AddRange.
            List<EntryInfoModel> entryList = new List<EntryInfoModel>();
            entryList.AddRange(equip.fixedEntryList);
            if (equip.randomEntryList != null)
            {
                entryList.AddRange(equip.randomEntryList);
            }

            for (int i = 0; i < entryList.Count; i++)
            {
                EntryInfoModel entry = entryList[i];
                // Entries without a cfg are skipped. The first entry whose cfg disallows repair
                // aborts the whole repair with hint 130130 and closes the window.
                if (entry.cfg != null)
                {
                    if (!entry.cfg.isCanRepair)
                    {
                        UIDefWinService.ShowPopHintByTextId(130130);
                        _CloseTipsWin();
                        return;
                    }
                }
            }

            // Full durability, where curDura equals maxDura, also aborts with hint 130131, so no
            // request is sent.
            if (equip.curDura == equip.maxDura)
            {
                UIDefWinService.ShowPopHintByTextId(130131);
                _CloseTipsWin();
                return;
            }


            equip.SendRepair((rsp) =>
            {
                GameSprotoType.game_c2s_equip_repair.response repairRsp = rsp as GameSprotoType.game_c2s_equip_repair.response;
                if (repairRsp.errno == 0)
                {
                    List<ItemInfoModel> tmpConsumeList = new List<ItemInfoModel>();
                    if (repairRsp.HasConsume_list)
                    {
                        for (int i = 0; i < repairRsp.consume_list.Count; i++)
                        {
                            // Item ids and counts from the response are narrowed to int and
                            // wrapped with itemBindType.all, so GetItemInfoNumAndNameStr can
                            // render them.
                            ItemInfoModel consumeItem = new ItemInfoModel((int)(repairRsp.consume_list[i].itemid), (int)(repairRsp.consume_list[i].itemcount), itemBindType.all);
                            tmpConsumeList.Add(consumeItem);
                        }
                    }

                    // Hint 10003 takes the consumed-items string and repair_dury, in that order.
                    // With no consume list, the string is built from an empty list.
                    UIDefWinService.ShowPopHintByTextId(10003, new List<object>()
                    {
                        UIPropService.GetItemInfoNumAndNameStr(tmpConsumeList),
                        repairRsp.repair_dury
                    });
                }
            });
        }
        // This is reached right after the request is sent, so the window closes before the reply
        // arrives.
        _CloseTipsWin();
    }

    void _CloseTipsWin()
    {
        UIService.CloseWindow(9900005);
    }
}

[ModelUniq(737)]
public class ItemDecomposeCmd : CmdBaseModel
{
    /// <summary>
    /// Loaded from config field 0. Decomposing equipment whose quality is above this value goes
    /// through the advanced window.
    /// </summary>
    [ModelFieldUniq(0)]
    public int tipsQua = 0;

    public ItemDecomposeCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();
        PlayerEquipmentModel equip = parent as PlayerEquipmentModel;
        if (equip != null)
        {
            // Branch order matters. A quality-4 isZhen item with no polish confirms with message
            // 130072 first; otherwise a quality above tipsQua or any polishIntegral opens the
            // advanced window; the rest decompose directly. With tipsQua 2, quality 3 opens the
            // window, quality 2 with polishIntegral 0 decomposes at once, and quality-4 isZhen
            // with polishIntegral 5 goes to the window.
            if ((equip.quality == 4 && equip.isZhen) && equip.polishIntegral == 0)
            {
                UIDefWinService.ShowMessage(130072, () =>
                {
                    PackageService.DecomposeEquipment(equip.uid, null);
                } );
            }
            else if (equip.quality > tipsQua || equip.polishIntegral > 0)
            {
                UIDefWinService.OpenAdvancedDecomposeWin(equip);
            }
            else
            {
                PackageService.DecomposeEquipment(equip.uid, null);
            }
        }

        // Goblin and pet parents are checked separately from equipment. A goblin is destroyed here
        // with no confirmation, while a pet opens its own decompose window.
        GoblinItemModel goblin = parent as GoblinItemModel;
        if(null != goblin)
        {
            GoblinService.DestoryGoblin(goblin);
        }

        PlayerPetModel pet = parent as PlayerPetModel;
        if(null != pet)
        {
            UIDefWinService.OpenPetDecomposeWin(pet);
        }
        UIService.CloseWindow(9900005);
    }
}

[ModelUniq(738)]
public class ItemUnLoadCmd : CmdBaseModel
{
    public ItemUnLoadCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();

        PlayerEquipmentModel item = parent as PlayerEquipmentModel;
        if (item != null)
        {
            // Hint 10001 shows only from the success callback.
            item.SendUnLoad(() =>
            {
                UIDefWinService.ShowPopHintByTextId(10001);
            });
        }
        UIService.CloseWindow(9900005);
    }
}

[ModelUniq(739)]
public class ItemCunRuCmd : CmdBaseModel
{
    public ItemCunRuCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();

        ItemModelBase item = parent as ItemModelBase;
        if (item != null)
        {
            // The callback casts the reply to the deposit response, and hint 130083 appears only
            // when errno is 0.
            GameFacade.DepositItem(item.uid, (rsp) =>
            {
                GameSprotoType.game_c2s_deposit_item.response depositRsp = rsp as GameSprotoType.game_c2s_deposit_item.response;
                if (depositRsp.errno == 0)
                {
                    UIDefWinService.ShowPopHintByTextId(130083);
                }
            });
        }
        UIService.CloseWindow(9900005);
    }
}
[ModelUniq(740)]
public class ItemQuChuCmd : CmdBaseModel
{
    public ItemQuChuCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();

        ItemModelBase item = parent as ItemModelBase;
        if (item != null)
        {
            // Same pattern as deposit: the withdraw response must have errno 0 for hint 130084.
            GameFacade.WithdrawItem(item.uid, (rsp) =>
            {
                GameSprotoType.game_c2s_withdraw_item.response withdrawRsp = rsp as GameSprotoType.game_c2s_withdraw_item.response;
                if (withdrawRsp.errno == 0)
                {
                    UIDefWinService.ShowPopHintByTextId(130084);
                }
            });
        }
        UIService.CloseWindow(9900005);
    }
}

[ModelUniq(775)]
public class ItemComposeCmd : CmdBaseModel
{
    public ItemComposeCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();
        ItemModelBase itemModel = parent as ItemModelBase;
        if (itemModel != null)
        {
            List<CompositeModel> composeModelList = new List<CompositeModel>();
            // An item used by no recipe closes the menu window and stops here.
            CompositeModel usedCompose = ItemComposeService.composeSet.FindModel(x => x.comsumeList.Contains(itemModel.cfgId.ToString()));
            if (usedCompose == null)
            {
                UIService.CloseWindow(9900005);
                return;
            }
            // The composeType of the first matching recipe picks the list. Type 0 lists every
            // recipe that consumes this item. Any other type lists all recipes of that type that
            // are IsCanCompose.
            int composeType = usedCompose.composeType;
            if (composeType == 0)
            {
                composeModelList = ItemComposeService.composeSet.FindAllModel(x => x.comsumeList.Contains(itemModel.cfgId.ToString()));
                if (composeModelList == null || composeModelList.Count == 0)
                {
                    // This return skips the window close at the end of the method.
                    return;
                }
            }
            else
            {
                composeModelList = ItemComposeService.composeSet.FindAllModel(x => x.composeType == composeType && x.IsCanCompose);
                CompositeModel currentCompose = ItemComposeService.composeSet.FindModel(x => x.comsumeList.Contains(itemModel.cfgId.ToString()));
                // The recipe this item feeds is appended when it is not composable, so the list is
                // never empty and always includes it.
                if (currentCompose != null && !composeModelList.Contains(currentCompose) )
                {                   
                    composeModelList.Add(currentCompose);
                }
            }
            // cfgIds are joined with commas in list order: recipes 101, 102 and 105 give
            // "101,102,105". The window receives this string as cmdArgs1.
            string jsonStr = composeModelList[0].cfgId.ToString();
            if (composeModelList.Count > 1)
            {
                for (int i = 1; i < composeModelList.Count; i++)
                {
                    jsonStr += "," + composeModelList[i].cfgId;
                }
            }
            // The first listed recipe that consumes the item becomes senderDatum. For type 0 that
            // is element 0, because every entry matches.
            CompositeModel comsumeCompseModel = composeModelList.Find(x => x.comsumeList.Contains(itemModel.cfgId.ToString()));
            Intent intent = new Intent(null, 9042000);
            if (comsumeCompseModel != null)
            {
                intent.senderDatum = comsumeCompseModel;
            }
            intent.cmdArgs1 = jsonStr;
            UIService.OpenWindow(intent);
        }
        UIService.CloseWindow(9900005);
    }
}

[ModelUniq(777)]
public class OpenSelectGiftBagCmd : ItemCmdBase
{
    public OpenSelectGiftBagCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();
        // Opens window 9030007 and stores the item supplied by ItemCmdBase under the key "item".
        Intent intent = new Intent(null, 9030007);
        intent.SetValue("item", item);
        UIService.OpenWindow(intent);
        UIService.CloseWindow(9900005);
    }
}

[ModelUniq(778)]
public class ItemGetCmd : CmdBaseModel
{
    public ItemGetCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();
        ItemModelBase itemModel = parent as ItemModelBase;
        if (itemModel != null)
        {
            // Only the config id is passed on, not the uid or the count.
            Singleton<GetItemService>.instance.OpenGetItemWin(itemModel.cfgId);
        }
        UIService.CloseWindow(9900005);
    }
}
