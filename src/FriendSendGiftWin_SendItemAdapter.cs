/*
 * Fills the list with sendable package items and rebuilds on each change to the package set.
 */
using System.Collections.Generic;

public class FriendSendGiftWin_SendItemAdapter : AdapterBase
{
    public bool giftAdapter = false;

    protected override void Awake()
    {
        base.Awake();
        PackageService.mPackageItemModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        PackageService.mPackageItemModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void OnOrganizeData()
    {
        // The XOR keeps items whose isGift equals giftAdapter: gift items when the flag is true,
        // non-gift items when it is false.
        List<ItemModelBase> datas = Singleton<PackageService>.instance.FindAllNormalItems(x => x != null && x.canSend && !(giftAdapter ^ x.isGift));
        // A null result becomes an empty list, so data is never null.
        if (datas == null)
        {
            datas = new List<ItemModelBase>();
        }
        data = datas.ConvertAll(x => (ModelBase)x);
    }
}
