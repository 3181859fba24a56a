/*
 * Represents an item as a set of config columns plus per-instance state such as count, binding,
 * owner and package slot. Once config is loaded, DoCfgLoaded turns the command, condition, gift,
 * pre-convert and use-count strings into parsed lists and values. Using an item follows one chain:
 * ExecuteTipsCmds checks conditions and runs the tips commands, ExecuteUseItem runs the pre
 * commands, and OnPreCmdsCompleted asks for confirmation, checks free space and sends the use
 * request, then schedules the after commands. Branch items reuse that chain for another config id
 * while their commands stay parented to this item. refMask keeps one reference bit per layer.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class ItemModelBase : ModelBase
{
    /// <summary>
    /// Only SetMode changes the mode. Instance mode also feeds isSelf and isOther.
    /// </summary>
    public enum ItemMode
    {
        inst,
        cfg,
    }

    //默认物品
    [ModelField("type")]
    public int type;

    [ModelField("sub_type")]
    public int subType;

    [ModelField("use_level")]
    public int use_level;

    [ModelField("mode_args")]
    public string mode_args;

    [ModelField("dynamic_descId")]
    public int dynamic_descId;

    [ModelField("compose_type")]
    public int compose_type;

    //系列ID
    [ModelField("sub_type_text_id")]
    public int subTypeTextId;

    [TextField("subTypeTextId")]
    public TextModel subTypeText;

    //品质/星级
    [ModelField("quality")]
    public int quality;

    //职业试用
    [ModelField("career_mask")]
    public int careerMask;

    //使用方式
    [ModelField("use_type")]
    public int useType;

    //最大数量
    [ModelField("stack")]
    public int maxCount;

    [ModelField("pick_skill")]
    public int pickSkill;

    //掉落特效
    [ModelField("drop_prefab")]
    public string dropPrefabName;

    [ModelField("gift_args")]
    public string giftArgs;

    /// <summary>
    /// Neither of these is a config column. DoCfgLoaded fills them from the second and third slots
    /// of giftArgs.
    /// </summary>
    public ItemGiftType giftType;
    public int FriendCount;

    [ModelField("pre_convert")]
    public string preConvertStr;

    [ModelField("pre_cmds")]
    public string preCmds;

    [ModelField("after_cmds")]
    public string afterCmds;

    [ModelField("tips_cmds")]
    public string tipsCmds;

    [ModelField("no_close_tips")]
    public bool noCloseTips;

    [ModelField("use_space_num")]
    public int useSpaceNum;

    //是否返回语音
    [ModelField("mute")]
    public bool isMute;

    //使用条件
    [ModelField("check_cond_str")]
    public string checkCondStr;

    //是否能批量使用
    [ModelField("can_rel_use")]
    public bool canRelUse;


    [ModelField("menu_black_mask")]
    public int menuBlackMask;

    [ModelField("use_item_classify")]
    public int useItemClassify;

    [ModelField("ban_use_type")]
    public int banUseType;

    [ModelField("use_count_list")]
    public string useCountListStr;
    /// <summary>
    /// Parsed from useCountListStr, split on ';', in DoCfgLoaded. GetDynamicArgs2 reads it by the
    /// player's VIP level.
    /// </summary>
    public List<int> useCountList = new List<int>();

    public List<object> dynamic_args = new List<object>();
    public List<object> dynamicArgs2 = new List<object>();
    /// <summary>
    /// Each read builds a new list holding dynamic_args and then dynamicArgs2. Adding to or
    /// removing from the result leaves both source lists unchanged.
    /// </summary>
    public List<object> dynamicArgsAll { get { List<object> tmp = new List<object>(); tmp.AddRange(dynamic_args); tmp.AddRange(dynamicArgs2); return tmp; } }

    /// <summary>
    /// Filled from preConvertStr, read as "id:num". For example, "1001:3" gives convertId 1001 and
    /// convertNum 3. Both stay 0 when the string is empty.
    /// </summary>
    public int convertId;
    public int convertNum;
    /// <summary>
    /// Built by DoCfgLoaded from the matching string columns. Every reader checks for null or empty
    /// before use, because a list can be missing when its column is blank.
    /// </summary>
    private List<CmdBaseModel> mTipsCmds;
    private List<CmdBaseModel> mPreCmds;
    private List<CmdBaseModel> mAfterCmds;
    private List<ConditionModelBase> mCheckCondList;


    public int src;
    //是否绑定
    public bool IsBind;
    //数量
    public long count;
    //背包位置
    public int packagePos;
    //购买时间
    public DateTime buyTime;

    public ItemCfgModel itemCfg;

    public ItemMode itemMode { get; private set; }
    public bool isInst { get { return itemMode == ItemMode.inst; } }
    public bool isCfg { get { return itemMode == ItemMode.cfg; } }

    public string ownerUid { get; private set; }
    /// <summary>
    /// An instance with no owner counts as the player's own. Otherwise the owner uid must equal
    /// ZoneObjectService.selfUid, and that comparison applies even in cfg mode.
    /// </summary>
    public bool isSelf { get { return (isInst && string.IsNullOrEmpty(ownerUid)) || string.Equals(ownerUid, ZoneObjectService.selfUid); } }
    public bool isOther { get { return isInst && !isSelf; } }
    public bool isValid { get { return cfgId > 0; } }

    //引用计数
    public int refMask { get; private set; }
    /// <summary>
    /// Each bit marks one layer that holds this item. The item stays referenced until every bit has
    /// been cleared with RemoveRef.
    /// </summary>
    public bool referenced { get { return refMask != 0; } }

    /// <summary>
    /// isGui covers Guanghuan and any higher quality, while isZhen matches Guanghuan exactly. The
    /// isZhen setter discards its value, so subclasses can override only the getter.
    /// </summary>
    public bool isGui { get { return quality >= (int)Quality.Guanghuan; } }
    public bool isCheng { get { return quality == (int)Quality.Gold; } }
    public virtual bool isZhen { get { return quality == (int)Quality.Guanghuan; } protected set { } }

    public bool canUseType { get { return !useType.Equals((int)eItemUseType.NotUse); } }
    public bool showUseTips { get { return useType.Equals((int)eItemUseType.UseTips); } }
    public bool isNeedDisplayUseBtn
    { 
        get 
        {
            // Returns false only when the use type is NotUse and there are no pre commands and no
            // after commands. Any one of those is enough to show the button.
            if (!canUseType && (mAfterCmds == null || mAfterCmds.Count <= 0) && (mPreCmds == null || mPreCmds.Count <= 0))
                return false;
            else
                return true;
        } 
    }

    private List<int> mCareers = new List<int>();
    public List<int> careers
    {
        get
        {
            // Parsed lazily from careerMask. If the mask yields no careers, the list stays empty,
            // so it is parsed again on every read.
            if (mCareers==null || mCareers.Count==0)
            {
                mCareers = new List<int>();
                MathHelper.ParseCareer(careerMask, out mCareers);
            }
            return mCareers;
        }
    }

    public QualityDef QuaDef { get; private set; }

    public bool canSend
    {
        get
        {
            bool isCan = false;
            // Bound state decides only the two bind-specific types. Any other value, including
            // noSend, leaves isCan false.
            switch (giftType)
            {
                case ItemGiftType.nonbindSend:
                    isCan = !IsBind;
                    break;
                case ItemGiftType.bindSend:
                    isCan = IsBind;
                    break;
                case ItemGiftType.allSend:
                    isCan = true;
                    break;
            }
            return isCan;
        }
    }
	
	public ItemModelBase ()
	{
	}

    /// <summary>
    /// Points each command or condition at the given model. Null and empty lists are skipped.
    /// </summary>
    private void SetParent<T>(List<T> cmds, ModelBase parent)
        where T : LiteModelBase
    {
        if (cmds == null || cmds.Count <= 0) return;
        T cmd;
        for (int i = 0, len = cmds.Count; i < len; i++)
        {
            cmd = cmds[i];
            cmd.parent = parent;
        } 
    }

    private void SetAllCmdsParent(ModelBase parent)
    {
        SetParent(mTipsCmds, parent);
        SetParent(mPreCmds, parent);
        SetParent(mAfterCmds, parent);
        SetParent(mCheckCondList, parent);
    }

    /// <summary>
    /// The command and condition lists must exist before SetAllCmdsParent runs, or their parents
    /// would stay unset.
    /// </summary>
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        itemCfg = ItemService.GetItemCfg(cfgId);
        mPreCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(preCmds);
        mAfterCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(afterCmds);
        mTipsCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(tipsCmds);

        mCheckCondList = ParamCfgsLoader.LoadList<ConditionModelBase>(checkCondStr);

        SetAllCmdsParent(this);

        // A stack value of 0 or below becomes 1, so a stack always holds at least one item.
        maxCount = Mathf.Max(1, maxCount);

        // An empty gift string means the item cannot be sent. In that case isGift and FriendCount
        // keep whatever values they already had.
        if (string.IsNullOrEmpty(giftArgs))
        {
            giftType = ItemGiftType.noSend;
        }
        else
        {
            // gift_args is colon separated as flag:type:friendCount. Each slot is read when it is
            // present, so "1:2" sets isGift and giftType; "1:2:5" also sets FriendCount to 5.
            string[] tmpArr = giftArgs.Split(':');
            if (tmpArr.Length > 0)
            {
                int tmpInit1 = MathHelper.TransStrToInt(tmpArr[0]);
                isGift = MathHelper.SwitchIntToBool(tmpInit1);
            }
            if (tmpArr.Length > 1)
            {
                int tmpInit = MathHelper.TransStrToInt(tmpArr[1]);
                giftType = (ItemGiftType)tmpInit;
            }
            if (tmpArr.Length > 2)
            {
                FriendCount = MathHelper.TransStrToInt(tmpArr[2]);
            }
        }

        if (!string.IsNullOrEmpty(preConvertStr))
        {
            string[] tmpArr = preConvertStr.Split(':');
            if (tmpArr.Length > 0)
                convertId = MathHelper.TransStrToInt(tmpArr[0]);
            if (tmpArr.Length > 1)
                convertNum = MathHelper.TransStrToInt(tmpArr[1]);
        }

        QuaDef = SysDefService.GetQualityCfg(quality);
        // For example, "5;8;10" gives [5, 8, 10], which GetDynamicArgs2 then indexes by VIP level.
        useCountList = MathHelper.ParseNumList(useCountListStr, ';');
    }

    /// <summary>
    /// Rebuilds dynamicArgs2 as the number of uses left. With the list [5, 8, 10], VIP level 1 and
    /// 3 already bought, it adds 8 - 3 = 5. A VIP level at or past the list length adds 0. A
    /// one-entry list ignores VIP and subtracts from that entry, and a single 0 adds nothing. The
    /// result can go negative.
    /// </summary>
    public void GetDynamicArgs2()
    {
        if (dynamicArgs2 == null)
        {
            dynamicArgs2 = new List<object>();
        }
        dynamicArgs2.Clear();
        if (useCountList != null && useCountList.Count > 0)
        {
            int buyedCount = ShopService.instance.GetBuyedCount(cfgId);
            if (useCountList.Count > 1)
            {
                dynamicArgs2.Add(useCountList.Count > ZoneObjectService.selfVipLevel ? useCountList[ZoneObjectService.selfVipLevel] - buyedCount : 0);
            }
            else if (useCountList.Count == 1 && useCountList[0] != 0)
            {
                dynamicArgs2.Add(useCountList[0] - buyedCount);
            }
        }
    }

    public static string MemoCount = "MemoCount";

    public bool isGift;
    public MarketStallCfgModel stallCfg;
    public MarketAuctionCfgModel auctionCfg;
    public ShopItemModel shopItem;

    /// <summary>
    /// Bound items return false without any lookup. A found stall config is cached, but a null
    /// result is looked up again on the next call.
    /// </summary>
    public bool isCanStall()
    {
        bool isCan = false;
        if (!IsBind)
        {
            if(stallCfg == null)
                stallCfg = MarketService.GetStallCfgByItemId(cfgId);
            isCan = stallCfg != null;
        }
        return isCan;
    }

    /// <summary>
    /// For equipment, isZhen replaces the auction-config result, so the lookup is still cached but
    /// does not decide the outcome.
    /// </summary>
    public bool isCanAuction()
    {
        bool isCan = false;
        if (!IsBind)
        {
            if(auctionCfg == null)
                auctionCfg = MarketService.GetAuctionCfgByItemId(cfgId);
            isCan = auctionCfg != null;
            var eq = this as PlayerEquipmentModel;
            if (eq != null)
            {
                isCan = eq.isZhen;
            }
        }
        return isCan;
    }

    /// <summary>
    /// Sellable only when the UseSell shop lists this config id. A found entry is cached in
    /// shopItem.
    /// </summary>
    public bool isCanSell()
    {
        bool isCan = false;
        if(!IsBind)
        {
            if(shopItem == null)
                shopItem = ShopService.instance.shop.FindShopItemByShopTypeAndItemId((int)eShopType.UseSell, cfgId);
            isCan = shopItem != null;
        }
        return isCan;
    }

	/// <summary>
	/// Each executor is kept so that starting the same step again first removes the run still in
	/// progress.
	/// </summary>
	private BaseCmdExecutor mTipsCmdExecutor;
	private BaseCmdExecutor mCmdExecutor;
    private BaseCmdExecutor mAfterExecutor;

    /// <summary>
    /// If any condition fails, nothing runs and hints are shown. When tips commands exist, use
    /// continues after them only if toUseItem is set; otherwise only the tips run. With no tips
    /// commands, use starts at once.
    /// </summary>
    public void ExecuteTipsCmds(bool toUseItem = false, Action<int> CB = null)
    {
        if (!CheckCanUse(true))
            return;

        CmdService.RemoveParallelCmdExecutor(mTipsCmdExecutor); 
        mTipsCmdExecutor = null;

        if (mTipsCmds != null && mTipsCmds.Count > 0)
        {
            if (toUseItem)
            {
                mTipsCmdExecutor = CmdService.ExecuteParallelCmds(mTipsCmds, delegate (BaseCmdExecutor executor)
                {
                    this.ExecuteUseItem(CB);
                });
            }
            else
            {
                mTipsCmdExecutor = CmdService.ExecuteParallelCmds(mTipsCmds);
            }
        }
        else
        {
            this.ExecuteUseItem();
        }
    }

    /// <summary>
    /// If a pre command fails, the executor is removed and OnPreCmdsCompleted is never reached.
    /// </summary>
    public void ExecuteUseItem(Action<int> CB = null)
    {
        CmdService.RemoveParallelCmdExecutor(mCmdExecutor);
        mCmdExecutor = null;

        if(mPreCmds != null && mPreCmds.Count > 0)
        {
            mCmdExecutor = CmdService.ExecuteParallelCmds(mPreCmds, delegate(BaseCmdExecutor executor) {
                OnPreCmdsCompleted(CB);
            });
            if(mCmdExecutor != null)
            {
                mCmdExecutor.onFailedEvts = delegate(BaseCmdExecutor executor) {
                    CmdService.RemoveParallelCmdExecutor(mCmdExecutor);
				    mCmdExecutor = null;
			    };
            }
        }
        else
        {
            OnPreCmdsCompleted(CB);
        }
    }


    /// <summary>
    /// Does nothing, and never calls CB, unless canRelUse is set. Free space is open slots minus
    /// occupied items, so with 50 open and 47 used, 3 ≥ useSpaceNum 2 lets the request go out.
    /// After the reply, CB gets the error code. The after commands run 0.5 s later, unless the
    /// server set skip_cmd.
    /// </summary>
    private void OnPreCmdsCompleted(Action<int> CB = null)
    {
        if(canRelUse)
        {
            PromptConfirmMsg(() =>
            {
                if ((PackageService.NormalPackageOpenNum - PackageService.GetAllPackageItem().Count) >= useSpaceNum)
                {
                    GameFacade.QuestUseItem(uid, delegate (bool skip_cmd, int error)
                    {
                        PromptConfirmMsgAfterUseItem(error, () =>
                        {
                            if (!skip_cmd)
                            {
                                if (this == null)
                                {
                                    UIService.CloseWindow(UIDefConstantService.DefWinId.gDefWinId_Tips);
                                }
                                TimerService.AddIntervalEvt(0.5f, delegate (Realtimer rt)
                                {
                                    ExecuteAfterCmds();
                                });
                            }
                            if (CB != null) CB.Invoke(error);
                        });
                    });
                }
                else
                {
                    UIDefWinService.ShowPopHintByTextId(130096);
                }
            });
        }
    }

    private void PromptConfirmMsgAfterUseItem(int code, Action cbOk)
    {
        // Every type currently falls to the default branch and continues at once, whatever the
        // code is.
        switch (type)
        {
            default:
                cbOk();
                break;
        }
    }

    private void PromptConfirmMsg(Action cbOk)
    {
        // A Goblin-type item shows a cost window and continues only on confirm. If that item is
        // not a GoblinItemModel, cbOk is never called. Every other type continues at once.
        switch(type)
        {
            //小精灵蛋类物品提示消耗
            case (int)PackageClassify.ePackage_Goblin:

                GoblinItemModel goblinItem = this as GoblinItemModel;
                if (null != goblinItem)
                {
                    var msg = SysDefService.GetTextStrById(ConstantService.goblinConst.CallPromptMsgId,
                        new List<object> { UIPropService.GetItemInfoNumAndNameStr(goblinItem.CallConsume),
                            UtilityService.Fmt.ItemNameByQuality(goblinItem)});
                    UIDefWinService.ShowCostItemsDefaultWin(msg, goblinItem.CallConsume, delegate (string nouse, WindowModel win)
                    {
                        cbOk();
                        UIService.CloseWindow(win);
                    }, ConstantService.goblinConst.CallCancelId, ConstantService.goblinConst.CallOkId);
                }
                break;
            
            default:
                cbOk();
                break;
        }
    }
	
	/// <summary>
	/// On failure, the after-command executor removes itself and is cleared.
	/// </summary>
	private void ExecuteAfterCmds()
    {
        if(mAfterCmds != null && mAfterCmds.Count > 0)
        {
            mAfterExecutor = CmdService.ExecuteParallelCmds(mAfterCmds);
        }

        if(mAfterExecutor != null)
        {
            mAfterExecutor.onFailedEvts = delegate(BaseCmdExecutor executor) {
                CmdService.RemoveParallelCmdExecutor(mAfterExecutor);
                mAfterExecutor = null;
            };
        }
    }


    PlayerItemModel mBranchItem;
    /// <summary>
    /// Reuses the cached branch item while the config id matches. Otherwise it destroys the old
    /// component and fills a new one from the player-item config. The new item's commands are
    /// parented to this item, and it takes this uid, so use requests target this item.
    /// </summary>
    private PlayerItemModel CreateBranchItem(int cfgId)
    {
        if (mBranchItem != null && mBranchItem.cfgId == cfgId)
            return mBranchItem;
        
        if (mBranchItem != null)
            GameObject.Destroy(mBranchItem);
        
        mBranchItem = gameObject.AddComponent<PlayerItemModel>();
        CfgService.gPlayerItemModelCSVCfgLoader.FillModel(mBranchItem, cfgId);
        mBranchItem.SetAllCmdsParent(this);
        mBranchItem.uid = uid;
        return mBranchItem;
    }
    public void ExecuteBranchTipsCmds(int itemCfgId, bool toUseItem = false)
    {
        var br = CreateBranchItem(itemCfgId);
        br.ExecuteTipsCmds(toUseItem);
    }
    public void ExecuteBranchCmds(int itemCfgId)
    {
        var br = CreateBranchItem(itemCfgId);
        br.ExecuteUseItem();
    }
    public bool CheckCanUse(bool showHint)
    {
        // A null list passes. Checks run in order and stop at the first failure, so later
        // conditions neither run nor show hints.
        if(mCheckCondList != null)
        {
            for(int i=0,len=mCheckCondList.Count; i<len; i++)
            {
                var check = mCheckCondList[i] as CheckConditonBase;
                if (check != null)
                    check.showHint = showHint;
                if(!mCheckCondList[i].Execute())
                {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// 添加引用
    /// </summary>
    /// <param name="layer"></param>
    public void AddRef(int layer)
    {
        // Only layers 0–31 fit the int mask, and any other value is ignored. For example,
        // AddRef(3) sets bit 8. Layer 31 sets the sign bit, which makes refMask negative, but the
        // item still counts as referenced.
        if (layer < 0 || layer >= 32)
            return;
        refMask |= (1 << layer);
    }

    /// <summary>
    /// 移除引用
    /// </summary>
    /// <param name="layer"></param>
    public void RemoveRef(int layer)
    {
        if (layer < 0 || layer >= 32)
            return;
        // Clearing a bit that is not set leaves refMask unchanged.
        refMask &= (~(1 << layer));
    }

    public void SetMode(ItemMode value)
    {
        itemMode = value;
    }

    /// <summary>
    /// A null or empty owner on an instance makes isSelf true.
    /// </summary>
    public void SetOwner(string ouid)
    {
        ownerUid = ouid;
    }
}
