/*
 * Runs the world auction page. On enable it scrolls the menu adapter to the top and, when the
 * parent market window asked for the latest tab, switches to it once. Start wires the equipment
 * drop-downs: a kind refills the sub kinds, and a full level, sub kind and quality choice refills
 * the names. A chosen name requests page 1 of that item's lots before the equipment widgets are
 * swapped.
 */
using DG.Tweening;
using ICSharpCode.SharpZipLib.Core;
using System.Collections.Generic;
using UnityEngine;

public class MarketWin_Auction_WorldAuction : FragmentModel
{
    protected override void Awake()
    {
        base.Awake();
        // Null when no MarketWin is above this object, and DoEnable then skips the latest-tab
        // switch.
        marketWin = GoHelper.FindComponentInParent<MarketWin>(gameObject);
    }

    protected override void DoEnable()
    {
        base.DoEnable();
        adapter.MoveToTop();

        if (marketWin != null && marketWin.isToClickLatest && latestToggle != null)
        {
            latestToggle.value = true;
            // Cleared so only the first enable after the request switches tabs.
            marketWin.isToClickLatest = false;
        }
    }

    /// <summary>
    /// The equipment search: a level band, a kind, its sub kind and a quality pick the names the
    /// name drop-down lists; a name then picked lists its lots in place of the goods.
    /// </summary>
    protected override void Start()
    {
        base.Start();
        typeDropDown.ChangeEvt = OnEquipTypeChange;
        // One handler serves level, sub kind and quality, since the name list needs all three.
        lvDropDown.ChangeEvt = subTypeDropDown.ChangeEvt = quaDropDown.ChangeEvt = OnEquipFilterChange;
        List<QualityDef> quas = new List<QualityDef>();
        SetService.FillAllQualityDefByList(quas);
        lvDropDown.SetDataList(MarketService.GetAllLvFilters());
        quaDropDown.SetDataList(quas.ConvertAll(x => new EquipFilterModel() { liteModel = x }));
        // If filling a list fires its handler, as the comment below relies on, filling kinds after
        // level and quality means the sub kind picked in response already finds those two set.
        typeDropDown.SetDataList(MarketService.GetEquipTypes());
        // Joined last, so the first choices ask for no lots when the page opens.
        nameDropDown.ChangeEvt = OnEquipNameChange;
    }

    void OnEquipTypeChange()
    {
        EquipFilterModel type = typeDropDown.liteDatumAs<EquipFilterModel>();
        if (type != null)
        {
            subTypeDropDown.SetDataList(MarketService.GetSubEquipTypsByType(type.asTypeFilter.type));
        }
    }

    void OnEquipFilterChange()
    {
        EquipFilterModel lv = lvDropDown.liteDatumAs<EquipFilterModel>();
        EquipFilterModel subType = subTypeDropDown.liteDatumAs<EquipFilterModel>();
        EquipFilterModel qua = quaDropDown.liteDatumAs<EquipFilterModel>();
        // While any of the three is unpicked, the name list stays as it was.
        if (lv != null && subType != null && qua != null)
        {
            nameDropDown.SetDataList(MarketService.GetAuctionEquipByParam(lv.asLvFilter.minLv, lv.asLvFilter.maxLv, subType.asSubTypeFilter.subType, qua.asQuaFilter.id));
        }
    }

    void OnEquipNameChange()
    {
        EquipFilterModel name = nameDropDown.liteDatumAs<EquipFilterModel>();
        if (name != null)
        {
            Singleton<MarketService>.instance.QuestGetAuctionList(false, name.asAuctionCfgFilter.cfgId, 1, () =>
            {
                // The widgets swap only in the reply callback, so the goods list stays up until
                // the lots arrive.
                showEquipWidget.ForEach(x => SetGameObjectState(x, true));
                hideEquipWidget.ForEach(x => SetGameObjectState(x, false));
            });
        }
    }

    void OnRefreshAuctionSearch()
    {
        // UIToggledObjects.Toggle reads UIToggle.current, so setting it first makes the objects
        // follow this toggle's value.
        UIToggle.current = toggle;
        toggleObjects.Toggle();
    }

    public ToggleModel equipToggle;
    public List<UIWidget> showEquipWidget;
    public List<UIWidget> hideEquipWidget;
    public UIToggle toggle;
    public UIToggledObjects toggleObjects;
    public GameMainMenuAdapter adapter;
    public ToggleModel latestToggle;
    public MarketWin_DropDownFragment lvDropDown;
    public MarketWin_DropDownFragment typeDropDown;
    public MarketWin_DropDownFragment subTypeDropDown;
    public MarketWin_DropDownFragment quaDropDown;
    public MarketWin_DropDownFragment nameDropDown;

    MarketWin marketWin;
}
