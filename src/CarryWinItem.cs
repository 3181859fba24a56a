/*
 * One slot in the carry window. It reads a CarryActivityItemModel as its datum and shows one of
 * three looks by status: 2 shows a tip and hides the frame, 3 marks the slot filled and disables
 * the toggle, and any other value compares bag stock with the required count. It listens to the
 * item set and re-finds its model by itemID on every change, so it redraws without the window
 * pushing data. Clicks, except on finished or empty slots, go to the parent window as OnItemClick.
 */
using UnityEngine;
using System.Collections.Generic;

public class CarryWinItem : UIViewModelBase
{


    public Package_PropItem propItem;
    public GameObject RedPoint;
    public GameObject NameKuang;
    public GameObject Filled;
    public UIToggle ToggleBtn;
    public LabelModel countOrTiplabel;


    /// <summary>
    /// Set by SetData; index 6 or above marks a special item.
    /// </summary>
    [HideInInspector] public int index = -1;
    [HideInInspector] public int itemID;
    [HideInInspector] public CarryActivityGoodsModel SpecialDesc;
    [HideInInspector] public string countOrTiplabeltext = string.Empty;
    [HideInInspector] public CarryActivityItemModel m_data;
    [HideInInspector] public ItemCfgModel itemcfgbase;
    [HideInInspector] public ItemModelBase itemmodelbase;
    /// <summary>
    /// Set only in the not-helping, not-finished branch of DoUpdateView; other statuses keep the
    /// old value.
    /// </summary>
    [HideInInspector] public bool isCanFill;
    [HideInInspector] public bool isSepcialItem;
    /// <summary>
    /// Uid of the first bag item with this slot's item id, or empty when itemmodelbase is null or
    /// the bag has none.
    /// </summary>
    public string ItemGUID
    {
        get
        {
            if (itemmodelbase == null || string.IsNullOrEmpty(m_data.itemId.ToString()))
            {
                return string.Empty;
            }
            List<ItemModelBase> itemlist = Singleton<PackageService>.instance.GetNormalPackageItemsByIdNType(itemBindType.all, m_data.itemId);
            if (itemlist == null || itemlist.Count <= 0)
            {
                return string.Empty;
            }
            return itemlist[0].uid;
        }
    }

    protected override void Awake()
    {
        base.Awake();
        CarryService.gcarryActivityItemModelSet.onDataChangeEvts += OnDataChange_Single;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        CarryService.gcarryActivityItemModelSet.onDataChangeEvts -= OnDataChange_Single;
    }


    /// <summary>
    /// Status 1, 2 and 3 are the values these three checks test; each returns false without data.
    /// </summary>
    public bool GetItemStateNotFill()
    {
        if (m_data == null)
        {
            return false;
        }
        return (m_data.mstatus == 1);
    }

    public bool GetItemStateHelping()
    {
        if (m_data == null)
        {
            return false;
        }
        return (m_data.mstatus == 2);
    }

    public bool GetItemStateFinished()
    {
        if (m_data == null)
        {
            return false;
        }
        return (m_data.mstatus == 3);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        m_data = this.datumAs<CarryActivityItemModel>();
        if (m_data!= null)
        {


            #region 设置 阴影 OnOff （countOrTiplabel）
            if (m_data.mstatus == 2)
            {
                countOrTiplabel.SetText(360015);
                NameKuang.gameObject.SetActive(false);
                RedPoint.gameObject.SetActive(false);
                ToggleBtn.enabled = true;
                Filled.gameObject.SetActive(false);
            }
            else if (m_data.mstatus == 3)
            {
                countOrTiplabel.SetText(360016);
                NameKuang.gameObject.SetActive(false);
                RedPoint.gameObject.SetActive(false);
                ToggleBtn.enabled = false;
                Filled.gameObject.SetActive(true);
            }

            else
            {
                // Also writes the count label; a bag count of 5 against a need of 3 sets isCanFill
                // and shows the red point.
                int mcont = SetCountOrTipToCount();
                NameKuang.gameObject.SetActive(true);
                isCanFill = (mcont >= m_data.mcount) ? true : false;
                RedPoint.gameObject.SetActive((mcont >= m_data.mcount));
                ToggleBtn.enabled = true;
                Filled.gameObject.SetActive(false);
            }
            countOrTiplabel.gameObject.SetActive(true);
            #endregion


            itemcfgbase = ItemService.GetItemCfg(m_data.itemId);
            itemmodelbase = ItemService.FindElseCreateItemCfg(m_data.itemId);

            if (itemmodelbase != null)
            {
                propItem.datum = itemmodelbase;
            }

        }
        // The icon is shown even when the datum is not a carry item model.
        propItem.gameObject.SetActive(true);
    }

    /// <summary>
    /// itemID is what OnDataChange_Single uses to find this slot's model again.
    /// </summary>
    public void SetData(CarryActivityItemModel modeldata,int mindex,int mitemid = 0,CarryActivityGoodsModel goodsmodel = null)
    {
        index = mindex;
        itemID = mitemid;
        SpecialDesc = goodsmodel;
        isSepcialItem = (mindex >= 6) ? true : false;
    }

    protected override void OnClick()
    {
        base.OnClick();

        if (m_data == null || m_data.mstatus == 3)
        {
            return;
        }

        NotifyParentWin("OnItemClick", this);
    }

    /// <summary>
    /// Any change in the item set re-binds every slot by its own itemID.
    /// </summary>
    void OnDataChange_Single()
    {
        var md = CarryService.gcarryActivityItemModelSet.FindModel(x => x.itemId == itemID);
        datum = md;
    }


    /// <summary>
    /// A non-zero textid uses the localized text, formatted with list when given; a zero textid
    /// shows str as is.
    /// </summary>
    public void SetCountOrTiplabel(string str, int textid = 0, List<object> list = null)
    {
        string mstr;
        if (textid != 0 && list != null)
        {
            mstr = SysDefService.GetTextStrById(textid, list);
        }
        else if (textid != 0 && list == null)
        {
            mstr = SysDefService.GetTextStrById(textid);
        }
        else
        {
            mstr = str;
        }
        countOrTiplabel.SetTextByStr(mstr);

    }


    /// <summary>
    /// Returns the bag count of this item across all bind types and shows it against the required
    /// count, using text 360027 when short and 360028 when enough; returns 0 without a datum.
    /// </summary>
    public int SetCountOrTipToCount()
    {
        //判斷該物品在物品欄是否夠數
        if (datum == null)
        {
            return 0;
        }
        int mitemCount = (int)PackageService.GetItemCountById(m_data.itemId, itemBindType.all);
        int texttype = mitemCount < m_data.mcount ? 360027 : 360028;
        SetCountOrTiplabel(string.Empty, texttype, new List<object>() { mitemCount, m_data.mcount });
        return mitemCount;


    }





}
