/*
 * Window for one material type, materialType, that lists its MaterialModels, shows the explore
 * cost and throttles the explore buttons. OnOpen restores the saved toggle, refreshes the price
 * item and fills the adapter, falling back to defaultData when the list is empty. A change event
 * for the same type runs OnOpen again. The toggle state is saved per type in MaterialService and
 * chooses which special-shop entry prices the explore.
 */
using System.Collections.Generic;
using UnityEngine;

public class MountMaterialWin : WindowModel
{
    public int materialType;

    public List<ModelBase> defaultData;

    public BattleExplainAwardItem item;

    public GameObject freeExploreGo;

    public GameObject costExploreGo;

    public AdapterBase adapter;

    public UIToggle toggle;

    public ButtonModel freeExploreBtn;

    public ButtonModel costExploreBtn;

    public float enableBtnTime;

    private char[] splitParam = new char[] { ';' };

    private char[] splitSeParam = new char[] { ':' };

    protected override void Awake()
    {
        base.Awake();
        ShopService.OnBanInfoChangeEvt += OnBanInfoChangeEvt;
        // Each subscription here is removed in DoOnDestroy.
        PackageService.mPackageItemModelSet.onDataChangeEvts += SetExploreGo;
        MaterialService.onMaterialChangeEvt += OnMaterialChangeEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        MaterialService.onMaterialChangeEvt -= OnMaterialChangeEvt;
        ShopService.OnBanInfoChangeEvt -= OnBanInfoChangeEvt;
        PackageService.mPackageItemModelSet.onDataChangeEvts -= SetExploreGo;
    }

    void OnOpen()
    {
        SetToggleValue(toggle, MaterialService.GetToggleState(materialType));
        OnBanInfoChangeEvt();
        // An enable still pending from an earlier OnOpen is cancelled before the buttons are set
        // again.
        CancelInvoke("SetBtnEnable");
        // While isOpened is false, the explore objects are refreshed and the buttons enabled at
        // once. Otherwise the buttons are disabled for enableBtnTime seconds.
        if (isOpened == false)
        {
            SetExploreGo();
            SetBtnEnable();
        }
        else
        {
            SetBtnDisable();
            Invoke("SetBtnEnable", enableBtnTime);
        }

        List<MaterialModel> list = MaterialService.GetMaterialList(materialType);
        if (list != null)
        {
            for (int i = 0, length = list.Count; i < length; i++)
            {
                // showEffect follows isOpened, so the item views run their delayed preview, tween
                // and particles only when isOpened is true.
                list[i].showEffect = isOpened;
            }
        }
        
        if (adapter != null)
        {
            if (list != null && list.Count > 0)
            {
                adapter.SetData_New<MaterialModel>(list);
            }
            else
            {
                adapter.SetData_New<ModelBase>(defaultData);
            }
        }
    }

    void OnMaterialChangeEvt(int type)
    {
        if (type == materialType)
        {
            OnOpen();
        }
    }

    void GetNewMaterial()
    {
        MaterialService.GetNewMaterial(materialType, toggle != null ? toggle.value : false);
    }

    void SetExploreGo()
    {
        // Free explore shows while the held count of FMA_XMATERIAL_MOUNT_ITEMID is not 0; the paid
        // option shows otherwise.
        bool result = !(PackageService.GetItemCountById(Formula.FMA_XMATERIAL_MOUNT_ITEMID) == 0);
        SetGameObjectState(freeExploreGo, result);
        SetGameObjectState(costExploreGo, !result);
    }

    void SetBtnEnable()
    {
        SetButtonState(freeExploreBtn, true);
        SetButtonState(costExploreBtn, true);
    }

    void SetBtnDisable()
    {
        SetButtonState(freeExploreBtn, false);
        SetButtonState(costExploreBtn, false);
    }

    void OnBanInfoChangeEvt()
    {
        if (item == null)
        {
            return;
        }
        if (toggle != null && toggle.value)
        {
            item.liteDatum = GetItemInfo(Formula.FMA_XMATERIAL_MOUNT_BUY_SPECIAL);
        }
        else
        {
            item.liteDatum = GetItemInfo(Formula.FMA_XMATERIAL_MOUNT_BUY);
        }
    }

    public void OnToggleEvt()
    {
        MaterialService.SetToggleState(materialType, toggle != null ? toggle.value : false);
        OnBanInfoChangeEvt();
    }

    ItemInfoModel GetItemInfo(int shopItemId)
    {
        ItemInfoModel result = new ItemInfoModel();
        int count = Singleton<ShopService>.instance.GetBuyedCount(shopItemId);
        result.itemId = CfgService.gSpecialShopBuyModelCSVCfgLoader.GetconsumeItemIdById(shopItemId);
        string costStr = CfgService.gSpecialShopBuyModelCSVCfgLoader.GetpriceListStrById(shopItemId);
        // The price list holds tiers of limit:count separated by ';', and the first tier whose
        // limit exceeds the bought count gives the price. For example, "3:10;6:20" with 4 bought
        // skips 3 and yields 20. With 6 or more bought no tier matches, and itemCount keeps the
        // value the constructor gave it.
        string[] costArr = costStr.Split(splitParam, System.StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0, length = costArr.Length; i < length; i++)
        {
            string[] itemcostArr = costArr[i].Split(splitSeParam, System.StringSplitOptions.RemoveEmptyEntries);
            int ownbuy = itemcostArr.Length > 0 ? MathHelper.TransStrToInt(itemcostArr[0]) : 0;
            if (ownbuy > count)
            {
                // A tier that has no count part gives a price of 0.
                result.itemCount = itemcostArr.Length > 1 ? MathHelper.TransStrToInt(itemcostArr[1]) : 0;
                break;
            }
        }
        return result;
    }
}
