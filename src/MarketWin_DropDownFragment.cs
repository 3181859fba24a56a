/*
 * Dropdown for one market filter. SetDataList stores the options and selects the first, and
 * DoUpdateView renders the selected option the way dropDownType chooses and then raises ChangeEvt.
 * A click opens a popup list of the options, and the popup's selection callback becomes the new
 * liteDatum. The item-name types first request server info for every config id in the list and
 * open the popup when that request calls back.
 */
using System;
using System.Collections.Generic;

public class MarketWin_DropDownFragment : FragmentModel
{
    public LabelModel contentLab;
    /// <summary>
    /// Decides which view of each EquipFilterModel is read, both when rendering and when clicked.
    /// </summary>
    public DropDownType dropDownType;
    /// <summary>
    /// tableColums, prefab, showPos and maxHeight are only passed on to the popup list window.
    /// </summary>
    public int tableColums;
    public UnityEngine.GameObject prefab;
    public MarketPopListWin.ShowPos showPos;
    public int maxHeight;
    /// <summary>
    /// Holds the caller's list itself, so later changes the caller makes to it show up in the
    /// popup.
    /// </summary>
    private List<EquipFilterModel> liteList;
    public enum DropDownType
    {
        Lv,
        Type,
        SubType,
        Qua,
        Name_Stall,
        Name_Auction,
    }
    /// <summary>
    /// Raised after every DoUpdateView, even when no case matched or the option had no matching
    /// config.
    /// </summary>
    public Action ChangeEvt;
    public void SetDataList(List<EquipFilterModel> list)
    {
        // A null or empty list clears the selection instead of keeping the old one.
        this.liteList = list;
        if (this.liteList != null && this.liteList.Count > 0)
        {
            this.liteDatum = this.liteList[0];
        }
        else
        {
            this.liteDatum = null;
        }
    }
    public void SetSelData(EquipFilterModel model)
    {
        this.liteDatum = model;
    }
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        switch (dropDownType)
        {
            case DropDownType.Lv:
                _SetLv();
                break;
            case DropDownType.Type:
                _SetType();
                break;
            case DropDownType.SubType:
                _SetSubType();
                break;
            case DropDownType.Qua:
                _SetQua();
                break;
            case DropDownType.Name_Stall:
                _SetName_Stall();
                break;
            case DropDownType.Name_Auction:
                _SetName_Auction();
                break;
        }
        if (ChangeEvt != null)
        {
            ChangeEvt();
        }
    }
    void _SetLv()
    {
        var lvChoose = liteDatumAs<EquipFilterModel>();
        if (lvChoose != null)
        {
            var cfg = lvChoose.asLvFilter;
            if (cfg != null)
            {
                // Text id 320200 is formatted with the range, e.g. minLv 1 and maxLv 10.
                SetLabelData(contentLab, 320200, new List<object>() { cfg.minLv, cfg.maxLv });
            }
        }
    }
    void _SetType()
    {
        var typeChoose = liteDatumAs<EquipFilterModel>();
        if (typeChoose != null)
        {
            var cfg = typeChoose.asTypeFilter;
            if (cfg != null)
            {
                SetLabelData(contentLab, cfg.nameText);
            }
        }
    }
    void _SetSubType()
    {
        var subTypeChoose = liteDatumAs<EquipFilterModel>();
        if (subTypeChoose != null)
        {
            var cfg = subTypeChoose.asSubTypeFilter;
            if (cfg != null)
            {
                SetLabelData(contentLab, cfg.subTypeNameText);
            }
        }
    }
    void _SetQua()
    {
        var quaChoose = liteDatumAs<EquipFilterModel>();
        if (quaChoose != null)
        {
            var cfg = quaChoose.asQuaFilter;
            if (cfg != null)
            {
                SetLabelData(contentLab, cfg.nameText);
            }
        }
    }
    void _SetName_Stall()
    {
        var nameChoose = liteDatumAs<EquipFilterModel>();
        if(nameChoose != null)
        {
            var cfg = nameChoose.asStallCfgFilter;
            SetLabelData(contentLab, cfg.itemNameText);
            SetLabelColor(contentLab, cfg.itemColor);
        }
    }
    void _SetName_Auction()
    {
        var nameChoose = liteDatumAs<EquipFilterModel>();
        if (nameChoose != null)
        {
            var cfg = nameChoose.asAuctionCfgFilter;
            SetLabelData(contentLab, cfg.itemNameText);
            SetLabelColor(contentLab, cfg.itemColor);
        }
    }
    protected override void OnClick()
    {
        base.OnClick();
        _ClickOperation();
    }
    void OnClickDropDownBtn(ButtonModel btn)
    {
        _ClickOperation();
    }
    void _ClickOperation()
    {
        // Name types need server data before the popup opens; all other types open it at once.
        switch (dropDownType)
        {
            case DropDownType.Name_Stall:
                _OperationNameStall();
                break;
            case DropDownType.Name_Auction:
                _OperationNameAuction();
                break;
            default:
                _Open();
                break;
        }
    }
    void _OperationNameStall()
    {
        // With no list, nothing is requested and no popup opens.
        if (liteList != null)
        {
            List<int> cfgIdList = new List<int>();
            foreach (EquipFilterModel liteModel in liteList)
            {
                // Options without a stall config are left out of the request.
                if (liteModel.asStallCfgFilter != null)
                {
                    cfgIdList.Add(liteModel.asStallCfgFilter.cfgId);
                }
            }
            // _Open is passed as the callback, so the popup opens only after the request calls
            // back.
            Singleton<MarketService>.instance.QuestStallIdInfoList(cfgIdList, _Open);
        }
    }
    void _OperationNameAuction()
    {
        if (liteList != null)
        {
            List<int> cfgIdList = new List<int>();
            foreach (EquipFilterModel liteModel in liteList)
            {
                if (liteModel.asAuctionCfgFilter != null)
                {
                    cfgIdList.Add(liteModel.asAuctionCfgFilter.cfgId);
                }
            }
            Singleton<MarketService>.instance.QuestAuctionIdInfoList(cfgIdList, _Open);
        }
    }
    void _Open()
    {
        // The callback casts the chosen object to LiteModelBase and stores it as the new
        // selection.
        UIDefWinService.OpenMarketPopupListWin(gameObject, tableColums, liteList, prefab, showPos,maxHeight, delegate(object obj)
        {
            this.liteDatum = obj.CastTo<LiteModelBase>();
        });
    }
}
