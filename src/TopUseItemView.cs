/*
 * Keeps a stack of item uids offered for quick use and shows the topmost one that still passes its
 * checks in a single UseItemView. UseItemEvt pushes items, CloseUseItemView drops them, and each
 * change runs Execute. Execute pops stale entries until one fits, or hides the view when none
 * remain. Awake subscribes to two UILogicService events and the package set change event, and
 * DoOnDestroy must remove the same handlers.
 */
using System.Collections.Generic;

public class TopUseItemView : UIViewModelBase
{
    public UseItemView itemView;

    /// <summary>
    /// Uids in push order; the last entry is the one shown.
    /// </summary>
    List<string> itemUids = new List<string>();

    /// <summary>
    /// Stores toCloseSelf per uid. It is overwritten on each push and never cleared here.
    /// </summary>
    Dictionary<string, bool> itemListDic = new Dictionary<string, bool>();

    public TopUseItemView()
    {

    }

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

    void Execute()
    {
        int count = itemUids.Count;
        if (count > 0)
        {
            bool canOpen = false;
            string uid = itemUids[count - 1];
            ItemModelBase item = ItemService.FindItem(uid);
            if (item != null && item.isValid)
            {
                canOpen = true;
                canOpen = canOpen && item.CheckCanUse(false);
                PlayerEquipmentModel info = item as PlayerEquipmentModel;
                if (info != null)
                {
                    canOpen = canOpen && UILogicService.isCanPutOn(info);
                    if (canOpen)
                    {
                       
                        // When the view already shows different equipment for the same equipPart,
                        // the new piece wins only with a strictly higher TotalScore; an equal
                        // score drops it.
                        PlayerEquipmentModel cur = ItemService.FindItem(itemView.itemUid) as PlayerEquipmentModel;
                        if (cur != null && cur.equipPart == info.equipPart && cur.uid != info.uid)
                        {
                            canOpen = canOpen && info.TotalScore > cur.TotalScore;
                        }
                    }
                }
            }
            if (canOpen)
            {
                bool toCloseSelf;
                itemListDic.TryGetValue(uid, out toCloseSelf);
                itemView.toCloseSelf = toCloseSelf;
                SetGameObjectState(itemView, true);
                SetViewDatum(itemView, item);
            }
            else
            {
                // A failing uid is removed and the next one down is tried, recursing once per
                // dropped entry until one passes or the list is empty.
                itemUids.Remove(uid);
                Execute();
            }
        }
        else
        {
            SetViewDatum(itemView, null);
            SetGameObjectState(itemView, false);
        }
    }

    void UseItemEvt(object obj, bool toCloseSelf)
    {
        if (obj != null)
        {
            ItemModelBase item = obj as ItemModelBase;
            
            // Items whose useItemClassify differs from this view's classify are ignored.
            if (item == null || item.useItemClassify != classify) return;

            // Removing before adding moves an existing uid to the top. An item that now fails
            // CheckCanUse is only removed, and Execute is not run.
            itemUids.Remove(item.uid);
            if (!item.CheckCanUse(false))
                return;
            itemUids.Add(item.uid);

            if (itemListDic.ContainsKey(item.uid))
            {
                itemListDic[item.uid] = toCloseSelf;  
            }
            else
            {
                itemListDic.Add(item.uid, toCloseSelf);
            }
            Execute();
        }
    }

    void CloseUseItemView(object obj)
    {
        ModelBase item = obj as ModelBase;
        if (item != null && !string.IsNullOrEmpty(item.uid))
        {
            itemUids.Remove(item.uid);
            Execute();
            return;
        }
        // Accepts either a model with a uid or a bare uid string; anything else is ignored.
        string uid = obj as string;
        if (!string.IsNullOrEmpty(uid))
        {
            itemUids.Remove(uid);
            Execute();
            return;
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
