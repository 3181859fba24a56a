/*
 * Quick-use panel that shows one suggested item at a time. UseItemEvt pushes item uids onto a
 * stack, keeping each uid once and at the top, and records for each uid whether the view should
 * close itself. Execute shows the top uid if it still passes its checks; otherwise it removes that
 * uid and tries the next. When the stack is empty, the view is hidden. CloseUseItemView removes a
 * uid given as a model or as a string, and package data changes lead to Refresh.
 */
using System.Collections.Generic;

public class MainWin_UseItem : UIViewModelBase
{
    public UseItemView itemView;

    private List<string> itemUids = new List<string>();

    private Dictionary<string, bool> itemListDic = new Dictionary<string, bool>();

    protected override void Awake()
    {
        base.Awake();
        UILogicService.UseItemEvt += UseItemEvt;
        UILogicService.CloseUseItemViewEvt += CloseUseItemView;
        PackageService.mPackageItemModelSet.onDataChangeEvts += onDataChangeEvts;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        UILogicService.UseItemEvt -= UseItemEvt;
        UILogicService.CloseUseItemViewEvt -= CloseUseItemView;
        PackageService.mPackageItemModelSet.onDataChangeEvts -= onDataChangeEvts;
    }

    private void Execute()
    {
        var count = itemUids.Count;
        if (count > 0)
        {
            var sucess = false;
            // The newest uid is last. A failed check removes it and recurses, so this ends at the
            // first item that passes or at an empty list.
            var itemUid = itemUids[count - 1];
            var item = ItemService.FindItem(itemUid);
            if (item != null && item.isValid)
            {
                sucess = true;
                sucess = sucess && item.CheckCanUse(false);
                var equip = item as PlayerEquipmentModel;
                if (equip != null)
                {
                    sucess = sucess && UILogicService.isCanPutOn(equip);
                    if (sucess)
                    {
                        // An equipment item for the same part as the item in view, but with a
                        // different uid, is shown only if its TotalScore is strictly higher. For
                        // example, 120 against 120 fails and is dropped.
                        var curEquip = ItemService.FindItem(itemView.itemUid) as PlayerEquipmentModel;
                        if (curEquip != null && curEquip.equipPart == equip.equipPart && curEquip.uid != equip.uid)
                            sucess = sucess && (equip.TotalScore > curEquip.TotalScore);
                    }
                }
            }

            if (sucess)
            { 
                var toCloseSelf = false;
                // A uid with no entry leaves toCloseSelf false.
                itemListDic.TryGetValue(itemUid, out toCloseSelf);
                itemView.toCloseSelf = toCloseSelf;
                SetGameObjectState(itemView, true);
                SetViewDatum(itemView, item);
            }
            else
            {
                itemUids.Remove(itemUid);
                Execute();
            }
            return;
        }

        SetViewDatum(itemView, null);
        SetGameObjectState(itemView, false);
    }

    private void UseItemEvt(object obj, bool toCloseSelf)
    {
        if (obj != null)
        {
            var item = obj as ItemModelBase;
            // Only items whose useItemClassify matches this panel's classify are accepted.
            if (item == null || item.useItemClassify != classify)
                return;

            // Removing first moves a repeated uid to the top instead of adding it twice. An item
            // that cannot be used is dropped entirely.
            itemUids.Remove(item.uid);
            if (!item.CheckCanUse(false))
                return;

            itemUids.Add(item.uid);
            if (itemListDic.ContainsKey(item.uid))
                itemListDic[item.uid] = toCloseSelf;
            else
                itemListDic.Add(item.uid, toCloseSelf);

            Execute();
        }
    }

    private void CloseUseItemView(object obj)
    {
        ModelBase model = obj as ModelBase;
        if (model != null && !string.IsNullOrEmpty(model.uid))
        {
            itemUids.Remove(model.uid);
            Execute();
        }
        else
        {
            var uid = obj as string;
            if (!string.IsNullOrEmpty(uid))
            {
                itemUids.Remove(uid);
                Execute();
            }
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        Execute();
    }

    void onDataChangeEvts()
    {
        Refresh();
    }
}
