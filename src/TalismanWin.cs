/*
 * Main talisman window with three tabs: attributes, recast and pokedex. Awake hooks the tab
 * toggles, package changes and server success events, and DoOnDestroy removes the same handlers. A
 * coroutine delayed by one frame then turns on the attribute tab. The selected talisman is kept in
 * mSelTalisman, which is set by clicks that child items forward through NotifyParentWin, and
 * UpdateDisplay redraws whichever tab is on. After a successful wear or drop, the handlers edit
 * the shared worn list, save it, and refresh both the equipped slots and the unequipped list.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using DG.Tweening;

public class TalismanWin : WindowModel
{

    #region public

    public UIToggle mAttrToggle;

    public UIToggle mRecastToggle;

    public UIToggle mPokedexToggle;

    public Talisman_RecastView mRecastView;

    public Talisman_PokedexView mPokedexView;

    //装备栏
    public UIWidget mTalismanWidget;

    //装备的法宝
    private Talisman_WearItem[] mWearTalismanList;
    
    //未装备法宝列表
    public Talisman_NotWearItemListBoardAdapter mNotWearItemListBoardAdapter;

    //全部法宝列表
    public Talisman_AllTalismanBoardAdapter mAllTalismanBoardAdapter;

    //法宝物品src
    public UIWidget mTalismanItemWidget;

    /// <summary>
    /// Created on first use in UpdateTopContent under mTalismanItemWidget, from prefabPropItem.
    /// </summary>
    private Package_PropItem mTalismanItem;

    public LabelModel mtalismanNameLab;

    //职业限制
    public LabelModel mCareerLab;

    //威力
    public LabelModel mTalismanPowerLab;

    //驭灵等级
    public LabelModel mTalismanNeedLvLab;

    //额外属性
    public Talisman_ExtraAttrListBoardAdapter mExtraAttrListBoardAdapter;

    //基本属性
    public Talisman_BaseAttrListBoardAdapter mBaseAttrListBoardAdapter;

    //套装属性名称
    public LabelModel mTalismanSuitNameLab;

    //已经激活
    public LabelModel mTalismanActiveLab;

    //套装属性
    public Talisman_SuitAttrListBoardAdapter mSuitAttrListBoardAdapter;

    //装备按钮
    public ButtonModel mWearBtn;

    //卸下按钮
    public ButtonModel mUnloadBtn;

    //分解按钮
    public ButtonModel mDecomposeBtn;

    private bool isSelNotWearTalisman;

    /// <summary>
    /// Loaded once in Awake and instantiated by UpdateTopContent the first time the top item is
    /// needed.
    /// </summary>
    private GameObject prefabPropItem;
    #endregion

    #region override

    protected override void Awake()
    {
        base.Awake();

        prefabPropItem = UILoadPrefabService.LoadPropItem();

        // All three toggles share one handler; OnToggleChangeCo reads the toggle values to decide
        // which tab to fill.
        EventDelegate.Add(mAttrToggle.onChange, OnToggleChange);
        EventDelegate.Add(mRecastToggle.onChange, OnToggleChange);
        EventDelegate.Add(mPokedexToggle.onChange, OnToggleChange);

        //监听背包数据的变化
        PackageService.mPackageItemModelSet.onDataChangeEvts += UpdateNotWearTalisman;    
        //装备法宝
        EventService.GSResponseEvents.OnTalismanUpSucceedEvt += WearTalismanSucc;
        //卸下法宝
        EventService.GSResponseEvents.OnTalismanDropSucceedEvt += DropTalismanSucc;
        //分解法宝
        EventService.GSResponseEvents.OnTalismanDecomposeSucceedEvt += DecomposeSucc;
        //鉴定法宝
        EventService.GSResponseEvents.OnTalismanAppraiseSucceedEvt += AppraiseSucc;
        // The slot array is fixed at Awake and includes inactive children; slot i shows worn[i] in
        // UpdateWearTalismain.
        mWearTalismanList = mTalismanWidget.GetComponentsInChildren<Talisman_WearItem>(true);
        StartCoroutine(UpdateContentStartCo());
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        EventDelegate.Remove(mAttrToggle.onChange, OnToggleChange);
        EventDelegate.Remove(mRecastToggle.onChange, OnToggleChange);
        EventDelegate.Remove(mPokedexToggle.onChange, OnToggleChange);

        PackageService.mPackageItemModelSet.onDataChangeEvts -= UpdateNotWearTalisman;
        EventService.GSResponseEvents.OnTalismanUpSucceedEvt -= WearTalismanSucc;
        EventService.GSResponseEvents.OnTalismanDropSucceedEvt -= DropTalismanSucc;
        EventService.GSResponseEvents.OnTalismanDecomposeSucceedEvt -= DecomposeSucc;
        EventService.GSResponseEvents.OnTalismanAppraiseSucceedEvt -= AppraiseSucc;
    }

    protected override void DoEnable()
    {
        base.DoEnable();
        // Content is rebuilt on re-enable only after the first open and only when isReset is set;
        // the first open is covered by the coroutine started in Awake.
        if (!isFirstOpen && this.isReset)
        {
            StartCoroutine(UpdateContentStartCo());
        }
    }
    #endregion

    #region event

    public void OnToggleChange()
    {
        // The refresh runs in a coroutine that waits one frame before reading the toggle values.
        StartCoroutine(OnToggleChangeCo());
    }

    IEnumerator OnToggleChangeCo()
    {
        // In Unity, yielding a plain value such as 1 resumes the coroutine on the next frame.
        yield return 1;
        if (mAttrToggle.value)
        {
            UpdateWearTalismain();
            // The unequipped list is rebuilt with auto-select, so its first cell is clicked;
            // SetDefaultSelTalismain then clicks the first worn slot only if mSelTalisman is still
            // null.
            UpdateNotWearTalisman(true,false);
            SetDefaultSelTalismain();
        }
        else if (mRecastToggle.value)
        {
            UpdateWearTalismain();
            UpdateNotWearTalisman(true);
            SetDefaultSelTalismain();
        } 
        else if (mPokedexToggle.value)
        {
        }  
        // The pokedex branch has no list work of its own, but UpdateDisplay still fills the
        // pokedex content.
        UpdateDisplay();
    }

    IEnumerator UpdateContentStartCo()
    {
        yield return 1;        
        if (mAttrToggle.value)
        {
            OnToggleChange();
        }
        else
        {
            // If the attribute toggle is already on, Set(true) would not change its value, so the
            // handler is called directly; otherwise NGUI's Set raises onChange, which reaches
            // OnToggleChange.
            mAttrToggle.Set(true);
        }        
        // These lines run before OnToggleChangeCo, which waits a frame, so the selection is
        // cleared first and the default selection can be applied afterwards.
        this.mSelTalisman = null;
        UpdateWearTalismain();
        UpdateNotWearTalisman(true);
    }
    #endregion

    #region update function

    //更新装备的法宝
    void UpdateWearTalismain()
    {
        List<PlayerTalismanModel> worn = PlayerTalismanModel.worn;
        for (int i = 0; i < mWearTalismanList.Length; i++)
        {
            // Slots past the worn count get null, which Talisman_WearItem shows as an empty slot;
            // worn entries past the slot count are not shown.
            mWearTalismanList[i].datum = i < worn.Count ? worn[i] : null;
        }
    }

    void UpdateNotWearTalisman(bool isAutoSel,bool isSetPos=false)
    {
        // Unequipped talismans are the package's normal items that are PlayerTalismanModel with
        // equipped false.
        List<ItemModelBase> items = PackageService.GetAllNormalItemModel().FindAll(x => x is PlayerTalismanModel && !((PlayerTalismanModel)x).equipped);
        mNotWearItemListBoardAdapter.SetData(items.ConvertAll(x => (PlayerTalismanModel)x), isAutoSel);
    }

    //更新未装备的法宝列表
    void UpdateNotWearTalisman()
    {
        // Used by the package change event and by the wear and drop handlers: rebuilds the list
        // without auto-selecting, so the current selection is kept, then redraws the active tab.
        UpdateNotWearTalisman(false);
        UpdateDisplay();
    }

    //更新图鉴法宝列表
    void UpdatePokedexList(int quaId)
    {
       
    }
    #endregion

    #region on Event function
    /// <summary>
    /// The single selection shared by every tab; null means nothing is selected and hides all
    /// action buttons on the attribute tab.
    /// </summary>
    PlayerTalismanModel mSelTalisman;

    //选择了总的法宝
    public void OnClickWearTalisman(PlayerTalismanModel talisman=null)
    {
        this.mSelTalisman = talisman;
        UpdateDisplay();
    }

    public void OnClickWearKongTalisman()
    {
        this.mSelTalisman = null;
        UpdateDisplay();
    }

    //选中了未装备的法宝
    public void OnClickNotWearTalisman(PlayerTalismanModel talisman)
    {
        this.mSelTalisman = talisman;
        UpdateDisplay();
    }

    /// <summary>
    /// Index into mSelTalisman.entries chosen for recasting; starts at 0 and keeps its old value
    /// when the chosen entry's id is not found.
    /// </summary>
    int mRecastPos = 0;

    public void SelRecastTalismanAttr(AttrEntryInfoModel entryAttr)
    {
        if(entryAttr!=null&&mSelTalisman!=null && mSelTalisman.entries!=null)
        {
            for(int i =0;i < mSelTalisman.entries.Count;i++)
            {
                // The first entry with a matching id wins, so duplicate ids resolve to the lowest
                // index.
                if(mSelTalisman.entries[i].id.Equals(entryAttr.id))
                {
                    mRecastPos = i;
                    break;
                }  
            }
        }
    }

    public void OnClickLiteTalisman(PlayerTalismanLiteModel liteModel)
    {
        if(liteModel !=null)
        {
            // The lite entry is looked up as an item config by its id and cast; when no item model
            // comes back, the previous selection is kept.
            ItemModelBase itemModel = ItemService.FindElseCreateItemCfg(liteModel.id);
            if (itemModel != null)
            {
                this.mSelTalisman = CustConvert.CastTo<PlayerTalismanModel>(itemModel);
            }     
        }
        else
        {
            this.mSelTalisman = null;
        }
        UpdateDisplay();
    }

    #endregion
    #region display

    void UpdateAttrContent()
    {
        UpdateTopContent();
        UpdateExtraAttr();
        UpdateBaseAttr();
        UpdateSuitAttr();
        // Wear and unload depend on the equipped state, so only one of them shows; decompose shows
        // for any selection.
        if (mSelTalisman!=null)
        {
            if (!mSelTalisman.equipped)
            {
                mWearBtn.gameObject.SetActive(true);
                mUnloadBtn.gameObject.SetActive(false);
            }
            else
            {
                mWearBtn.gameObject.SetActive(false);
                mUnloadBtn.gameObject.SetActive(true);
            }
            mDecomposeBtn.gameObject.SetActive(true);
        }
        else
        {
            mWearBtn.gameObject.SetActive(false);
            mUnloadBtn.gameObject.SetActive(false);
            mDecomposeBtn.gameObject.SetActive(false);
        }
    }

    void UpdateRecastContent()
    {
        UpdateTopContent();
        if(mRecastView!=null)
        {
            mRecastView.datum = mSelTalisman;
        }
    }

    void UpdatePokedexContent()
    {
        this.mPokedexView.datum = this.mSelTalisman;
        UpdateTopContent();
    }

    //顶部
    void UpdateTopContent()
    {
        if (mTalismanItem == null)
        {
            mTalismanItem = UIService.AddObject(mTalismanItemWidget.gameObject, prefabPropItem).GetComponent<Package_PropItem>();
        }
        mTalismanItem.datum = mSelTalisman;
        mtalismanNameLab.SetTextByStr(mSelTalisman != null ? mSelTalisman.nameText.finalText : string.Empty);
        mTalismanPowerLab.SetTextByStr(mSelTalisman != null ? mSelTalisman.fightPower.ToString() : string.Empty);
        mTalismanNeedLvLab.SetTextByStr(mSelTalisman != null ? mSelTalisman.use_level.ToString() : string.Empty);
    }

    //额外属性
    void UpdateExtraAttr()
    {
        if (mSelTalisman != null && mSelTalisman.entries!=null)
        {
            mExtraAttrListBoardAdapter.SetData(mSelTalisman.entries);
        }
        else
        {
            mExtraAttrListBoardAdapter.SetData(null);
        }
       
    }

    //基本属性
    void UpdateBaseAttr()
    {
        List<AttrInfo> attrs = null;
        if (mSelTalisman != null)
        {
            attrs = new List<AttrInfo>();
            // Four fixed type/value pairs, each kept only when its type is above 0; for example,
            // types 3, 0, 7, 0 give two rows.
            int[,] pairs = { { mSelTalisman.attrType1, mSelTalisman.attrValue1 }, { mSelTalisman.attrType2, mSelTalisman.attrValue2 }, { mSelTalisman.attrType3, mSelTalisman.attrValue3 }, { mSelTalisman.attrType4, mSelTalisman.attrValue4 } };
            for (int i = 0; i < 4; i++)
            {
                if (pairs[i, 0] > 0)
                {
                    AttrInfo attr = new AttrInfo();
                    attr.attrId = pairs[i, 0];
                    attr.CalcuAttrValue = pairs[i, 1];
                    attrs.Add(attr);
                }
            }
        }
        // With no selection, null is passed and the base attribute list is cleared.
        mBaseAttrListBoardAdapter.SetData(attrs);
    }

    //套装属性
    void UpdateSuitAttr()
    {
        // The suit config is looked up with the talisman's classify passed as both arguments.
        PlayerTalismanSuitCfg suit = mSelTalisman != null ? SetService.FindElseCreatePlayerTalismanSuitCfg(mSelTalisman.classify, mSelTalisman.classify) : null;
        if (suit != null)
        {
            // The active count is the number of worn talismans with the same classify; for
            // example, 2 worn of a 4-piece suit shows 2/4.
            int count = PlayerTalismanModel.worn.FindAll(x => x.classify == suit.classify).Count;
            mTalismanSuitNameLab.SetText(suit.nameText);
            mTalismanActiveLab.SetTextByStr(count + "/" + suit.maxTaliCount);
        }
        else
        {
            mTalismanSuitNameLab.SetTextByStr(string.Empty);
            mTalismanActiveLab.SetTextByStr(string.Empty);
        }
        mSuitAttrListBoardAdapter.SetData(suit != null ? suit.attrs : null);
    }



    public void OnClickWearBtn(ButtonModel btn)
    {
        if(mSelTalisman!=null)
        {
            // Only a failed pre-check is reported here; a successful equip is handled when
            // OnTalismanUpSucceedEvt calls WearTalismanSucc.
            OperationResult result =mSelTalisman.CheckCanEquip();
            if(result.success)
            {
                mSelTalisman.Equip();
            }
            else
            {
                UILogicService.ShowOperationResultTips(result);
            }
        }
        else
        {
            UIDefWinService.ShowPopHintByTextId(10037);
        }        
    }

    public void OnClickUnloadBtn(ButtonModel btn)
    {
        if (mSelTalisman != null)
        {
            OperationResult result = mSelTalisman.CheckCanDrop();
            if (result.success)
            {
                mSelTalisman.Drop();
            }
            else
            {
                UILogicService.ShowOperationResultTips(result);
            }
        }
        else
        {
            UIDefWinService.ShowPopHintByTextId(10037);
        }
    }

    public void OnClickDecomposeBtn(ButtonModel btn)
    {
        if (mSelTalisman != null)
        {
            OperationResult result = mSelTalisman.CheckCanDecompose();
            if (result.success)
            {
                mSelTalisman.Decompose();
            }
            else
            {
                UILogicService.ShowOperationResultTips(result);
            }
        }
        else
        {
            UIDefWinService.ShowPopHintByTextId(10037);
        }
    }

    //鉴定
    public void OnClickAppraisalBtn(ButtonModel btn)
    {
        if (mSelTalisman != null)
        {
            OperationResult result = mSelTalisman.CheckCanIdentify();
            if (result.success)
            {
                mSelTalisman.Identify();
            }
            else
            {
                UILogicService.ShowOperationResultTips(result);
            }
        }
        else
        {
            UIDefWinService.ShowPopHintByTextId(10037);
        }
    }

    //替换属性
    public void OnClickRecastBtn(ButtonModel btn)
    {
        if (mSelTalisman != null)
        {
            OperationResult result = mSelTalisman.CheckCanRecast();
            if (result.success)
            {   
                // Before any recast the position picked in the list is used; once recoinTimes is
                // above 0 the talisman's own recoinPos is used, and the recast list locks row
                // selection in that state too.
                if(mSelTalisman.recoinTimes==0)
                {
                    mSelTalisman.Recast(mRecastPos);
                }
                else
                {
                    mSelTalisman.Recast(mSelTalisman.recoinPos);
                }
                
            }
            else
            {
                UILogicService.ShowOperationResultTips(result);
            }
        }
    }

    #endregion

    //图鉴品质筛选
    public void OnClickQuaPopupItem(int quaId, object obj)
     {
     }

    #region 法宝操作
    public void WearTalismanSucc()
    {
        // Uses the current selection as the equipped talisman; the worn list is changed and saved
        // before the slots and unequipped list are redrawn from it.
        mSelTalisman.equipped = true;
        PlayerTalismanModel.worn.Add(mSelTalisman);
        PlayerTalismanModel.SaveWorn();
        UpdateWearTalismain();
        UpdateNotWearTalisman();
        UIDefWinService.ShowPopHintByTextId(10038);       
    }

    //卸下法宝
    public void DropTalismanSucc()
    {        
        mSelTalisman.equipped = false;
        PlayerTalismanModel.worn.Remove(mSelTalisman);
        PlayerTalismanModel.SaveWorn();
        UpdateWearTalismain();
        UpdateNotWearTalisman();
        UIDefWinService.ShowPopHintByTextId(10040);        
    }

    //分解法宝
    public void DecomposeSucc()
    {
        // The decomposed talisman stops being the selection, so the active tab redraws with
        // nothing selected.
        this.mSelTalisman = null;
        UpdateDisplay();
        UIDefWinService.ShowPopHintByTextId(10042);
        
    }

    //鉴定法宝
    public void AppraiseSucc()
    {
        UIDefWinService.ShowPopHintByTextId(10044);
    }
    #endregion
    #region

    void UpdateDisplay()
    {
        // Only the first toggle that is on gets drawn, checked in the order attribute, recast,
        // pokedex.
        if (mAttrToggle.value)
        {
            UpdateAttrContent();
        }
        else if (mRecastToggle.value)
        {
            UpdateRecastContent();
        }
        else if (mPokedexToggle.value)
        {
            UpdatePokedexContent();
        }
    }

    void SetDefaultSelTalismain()
    {
        // Clicks the first worn slot only when nothing is selected; an empty first slot reports
        // OnClickWearKongTalisman, which leaves the selection null.
        if (mSelTalisman == null && mWearTalismanList.Length > 0)
        {
            mWearTalismanList[0].SelToggle();
        }
    }

    #endregion
}
