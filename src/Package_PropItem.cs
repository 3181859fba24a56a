/*
 * Renders one item cell from its datum (an ItemModelBase) or its lite datum (an item config),
 * drawing the icon, quality frame, extra sprites, status tags, counts and a pooled quality
 * particle effect. Each view update first hides every child, then UpdateItem turns on what the
 * data calls for, and CheckIsHideTag can strip the tags again. The show-operation value set by the
 * owner decides which counts appear, whether the collider is turned off, and what a click opens.
 * In consume mode, SetConsume records the required count and UpdateConsume compares it with the
 * owned count, repeating on package changes when updateByPackageChange is set.
 */
using UnityEngine;
using System.Collections.Generic;

public class Package_PropItem : UIViewModelBase
{
    public UISprite mPropIcon,
                    mQua,
                    mLock,
                    mBinding, // 绑定
                    mPretent, // 已装备
                    mZhen,    // 阵型内
                    mMask;

    public LabelModel mNumLab, mNameLab, mGetLab;

    public UISprite mPetActiveSkillQuaSp;

    public LabelModel extraNameLab;
    public List<GameObject> extraSpriteList;

    public UISprite mNoAppraisal; // 未鉴定
    public UISprite mNeedRepair;  // 需要修理
    public UISprite mDamage; // 已损坏

    private ItemModelBase mItem;

    private ItemCfgModel itemCfg;

    /// <summary>
    /// Set by the owner, usually through SetPropShowOpeation; read by SettingAngle, SetSpecial,
    /// CheckIsHideTag and OnClick.
    /// </summary>
    public UIPropService.PROP_SHOW_OPERATION mPropShowOpeation;

    /// <summary>
    /// Must be set before Awake, since only Awake subscribes to package changes; DoOnDestroy
    /// unsubscribes either way.
    /// </summary>
    public bool updateByPackageChange;

    private QualityFrame mFrame;

    /// <summary>
    /// Quality type passed to every QualityFrame update, shared by all instances.
    /// </summary>
    private static int gQualityType = 0;

    /// <summary>
    /// Any listed operation turns the collider off; other values leave it as it is, so this setter
    /// never turns it back on.
    /// </summary>
    public UIPropService.PROP_SHOW_OPERATION SetPropShowOpeation 
    {
        set
        {
            mPropShowOpeation = value;

            switch(mPropShowOpeation)
            {
                case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPEATION_NO_DEFINE:
                case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_TIPS:
                case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_PACKAGE_TIPS:
                case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_EQUIP_TIPS:
                case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_MARKETITEM_ONSALE:
                case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPEARTION_SUBMITITEM:
                case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPEARTION_INLAY_GEM_ITEM:
                case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_DEPOT_TIPS:
                case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_DEPOT_PACKAGE_TIPS:
                    SetBoxCollider(false);
                    break;
            }
        }
    }

    protected override void Awake()
    {
        base.Awake();

        if (updateByPackageChange)
        {
            PackageService.mPackageItemModelSet.onDataChangeEvts += UpdateByPackageChange;
        }
    }

    protected override void DoOnDestroy()
    {
        RecycleParticles();

        PackageService.mPackageItemModelSet.onDataChangeEvts -= UpdateByPackageChange;

        base.DoOnDestroy();
    }

	protected override void DoUpdateView()
	{
		base.DoUpdateView();

        // A full item model takes priority; otherwise the lite datum may supply only a config,
        // leaving mItem null so tags, counts and consume data stay off.
        mItem = datumAs<ItemModelBase>();
        if (mItem != null)
        {
            itemCfg = mItem.itemCfg;
        }
        else
        {
            itemCfg = liteDatum as ItemCfgModel;
        }

        // Order matters: everything is hidden first so tags from a previous datum are cleared,
        // then shown as needed, then stripped for NOSHOW_TAG.
        HideAllChild();
        UpdateItem();
        CheckIsHideTag(mPropShowOpeation);
    }

    /// <summary>
    /// Each widget is null-checked, so unassigned ones are skipped; extra sprites and the selection
    /// marker are not touched here.
    /// </summary>
    private void HideAllChild()
    {
        if (mPropIcon != null)
        { 
            NGUITools.SetActive(mPropIcon.gameObject, false);
        }

        if (mQua != null)
        { 
            NGUITools.SetActive(mQua.gameObject, false);
        }

        if (mLock != null)
        { 
            NGUITools.SetActive(mLock.gameObject, false);
        }

        if (mBinding != null)
        { 
            NGUITools.SetActive(mBinding.gameObject, false);
        }

        if (mPretent != null)
        { 
            NGUITools.SetActive(mPretent.gameObject, false);
        }

        if (mZhen != null)
        { 
            NGUITools.SetActive(mZhen.gameObject, false);
        }

        if (mMask != null)
        { 
            NGUITools.SetActive(mMask.gameObject, false);
        }

        if (mNumLab != null)
        {
            NGUITools.SetActive(mNumLab.gameObject, false);
        }

        if (mNameLab != null)
        {
            NGUITools.SetActive(mNameLab.gameObject, false);
        }

        if (mGetLab != null)
        {
            NGUITools.SetActive(mGetLab.gameObject, false);
        }

        if (mNoAppraisal != null)
        {
            NGUITools.SetActive(mNoAppraisal.gameObject, false);
        }

        if (mNeedRepair != null)
        {
            NGUITools.SetActive(mNeedRepair.gameObject, false);
        }

        if (mDamage != null)
        {
            NGUITools.SetActive(mDamage.gameObject, false);
        }
    }

    private void UpdateItem()
    {
        if (itemCfg != null)
        {
            UIService.SetIcon(mPropIcon, itemCfg.icon);
            SetGameObjectState(mPropIcon, true);

            SetGameObjectState(mQua, true);
            if (mFrame == null)
            {
                mFrame = new QualityFrame()
                {
                    quaIcon = mQua
                };
            }
            // The frame is created once and reused; each update maps the config quality onto the
            // quality icon for gQualityType.
            mFrame.UpdateQuality(gQualityType, itemCfg.quality);
        }

        // A null config passes 0 as the extra name id.
        SetLabelData(extraNameLab, itemCfg != null ? itemCfg.extraNameId : 0);

        if (extraSpriteList != null)
        {
            for (int i = 0, cnt = extraSpriteList.Count; i < cnt; ++i)
            {
                // Bit i of spriteMask toggles extraSpriteList[i]; for example, a mask of 5 (binary
                // 101) shows sprites 0 and 2 and hides sprite 1. With no config, all are hidden.
                SetGameObjectState(extraSpriteList[i], itemCfg != null ? (((1 << i) & itemCfg.spriteMask) != 0) : false);
            }
        }

        if (mItem != null)
        {
            bool isEquiped = false;
            bool isZhen = false;
            // Equipment calls the particle check with type 1 inside SetEquipItem using the
            // equipment's quality; pets and every other type use type 2 with the item quality.
            switch (mItem.type)
            {
                case ItemType.EQUIPMENT:
                    SetEquipItem(ref isEquiped, ref isZhen);
                    break;

                case ItemType.PET:
                    SetPetItem(ref isZhen);
                    CheckQuaParticles(2, mItem.quality);
                    break;

                // 还存在其他类型的可能
                default:
                    CheckQuaParticles(2, mItem.quality);
                    break;
            }

            SettingAngle(isEquiped, isZhen);

            SetSpecial();
        }
        

        // With neither a config nor an item, any existing particle instance is hidden but kept for
        // reuse.
        if (itemCfg == null && mItem == null)
        {
            CheckQuaParticles(-1, -1);
        }
    }

    /// <summary>
    /// Runs after UpdateItem so it overrides any lock, bind, equipped or formation tag that was
    /// just turned on.
    /// </summary>
    private void CheckIsHideTag(UIPropService.PROP_SHOW_OPERATION type)
    {
        if (type == UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_NOSHOW_TAG)
        {
            SetGameObjectState(mLock, false);
            SetGameObjectState(mBinding, false);
            SetGameObjectState(mPretent, false);
            SetGameObjectState(mZhen, false);
        }
    }

    private void SettingAngle(bool isEquiped, bool isZhen)
    {
        if (mPropShowOpeation == UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_EQUIP_TIPS) // 如果是装备tips界面，则不显示绑定、已装备、阵型的标识
            return;

        // The bind and formation tags exclude each other, with bind winning; the equipped tag can
        // show beside either one.
        if (mItem != null && mItem.IsBind)
        {
            SetGameObjectState(mBinding, true);
        }
        else if (isZhen)
        {
            SetGameObjectState(mZhen, true);
        }

        if (isEquiped)
        {
            SetGameObjectState(mPretent, true);
        }
    }
    
    private void SetSpecial()
    {
        // Only these operations show the stack count; for all others the count label stays hidden
        // from HideAllChild.
        switch (mPropShowOpeation)
        {
            case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_MARKETITEM_ONSALE:  // 市场 上架界面
            case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_MARKETITEM:  // 市场
            case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPEARTION_SUBMITITEM: // 任务提交物品
            case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPEARTION_INLAY_GEM_ITEM: // 镶嵌
            case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_DEPOT_TIPS: // 装备仓库
            case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_DEPOT_PACKAGE_TIPS: // 装备仓库
            case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_ADVANCED_DECOMPOSE_TIPS: // 回炉重造
            case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_PACKAGE_TIPS: // 背包
                ShowNum();
                break;
        }
    }

    /// <summary>
    /// Reads the datum as equipment; if it is not equipment, both flags stay false and no particle
    /// call is made.
    /// </summary>
    private void SetEquipItem(ref bool isEquiped, ref bool isZhen)
    {
        PlayerEquipmentModel eq = datumAs<PlayerEquipmentModel>();
        if (eq != null)
        {
            isEquiped = eq.equipped;
            isZhen = eq.isZhen;
            CheckQuaParticles(1, eq.quality);

            // Only the first matching state shows, checked in this order: unappraised, damaged,
            // needs repair, cannot be worn. Each of them also turns on the mask.
            if (!eq.isAppraisal)  // 未鉴定
            {
                SetGameObjectState(mMask, true);
                SetGameObjectState(mNoAppraisal, true);
            }
            else if (eq.isDamage) // 已损坏
            {
                SetGameObjectState(mMask, true);
                SetGameObjectState(mDamage, true);
            }
            else if (eq.isNeedRepair) // 需要修理
            {
                SetGameObjectState(mMask, true);
                SetGameObjectState(mNeedRepair, true);
            }
            else if (eq.CheckCanPutOn().result != OperationResultEnum.success && !eq.equipped) // 装备不能穿戴，并且没有装备在身上，则加阻挡
            {
                SetGameObjectState(mMask, true);
            }
        }
    }

    private void SetPetItem(ref bool isZhen)
    {        
        // Reads datum directly rather than mItem; only a PlayerPetModel sets the formation flag.
        PlayerPetModel outer = this.datum as PlayerPetModel;
        if(outer != null)
        {
            isZhen = outer.isZhen;    
        }
    }

    public void ShowNum()
    {
        // The label shows only for a count above 1; with no item its text is empty.
        SetGameObjectState(mNumLab, mItem != null && mItem.count > 1);
        SetLabelData(mNumLab, mItem != null ? mItem.count.ToString() : string.Empty);
    }

    protected override void OnClick()
    {
        // The selection marker given to SetSelState is moved under this cell and centred before
        // the base click runs.
        if (mSelGo != null)
        {
            mSelGo.transform.parent = gameObject.transform;
            mSelGo.transform.localPosition = new Vector3(0f, 0f);
            SetGameObjectState(mSelGo, true);
        }

        base.OnClick();

        switch (mPropShowOpeation)
        {
            case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_CONSUME_TIPS:
                // Uses the values from the last consume update: when more is needed than is owned,
                // the get-item window opens instead of tips.
                if (needConsumeNum > haveCount)
                {
                    //处理材料不足的情况
                    Debug.Log("处理材料不足的情况");
                    Singleton<GetItemService>.instance.OpenGetItemWin(mItem);
                }
                else
                {
                    UIDefWinService.ShowPropTips(mPropShowOpeation, mItem, false);
                }
                
                break;

            case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_TIPS:
            case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_AWARD:
                UIDefWinService.ShowPropTips(mPropShowOpeation, mItem, false);
                break;

            case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_GET_AWAY:
                Debug.Log("处理获取的路径");
                break;

            case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_MARKETITEM:
            case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPEARTION_PREVIEW_ITEM: // 装扮预览
            case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_ADVANCED_DECOMPOSE_TIPS:
                UIDefWinService.ShowTips(datum as ItemModelBase, false, true);
                break;

            case UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_PARENT_CLICK:
                // Hands the click to the parent through the OnPropClick notification.
                NotifyParent("OnPropClick");
                break;
        }
    }

    private UnityEngine.GameObject mSelGo;
    /// <summary>
    /// A null argument is ignored and the previous marker is kept.
    /// </summary>
    public void SetSelState(GameObject go)
    {
        if (go != null)
        {
            mSelGo = go;
        }
    }

    /// <summary>
    /// 设置BoxCollider的enbale
    /// @enable： 设置enbale
    /// </summary>
    public void SetBoxCollider(bool enable)
    {
        // Requires a BoxCollider on this same object; the component is looked up on every call.
        BoxCollider ee = GetComponent<BoxCollider>();
        ee.enabled = enable;
    }

    /// <summary>
    /// Always shows the count label; counts of 1 or less get empty text, so the label is visible
    /// but blank.
    /// </summary>
    public void SetCount(long count)
    {
        NGUITools.SetActive(mNumLab.gameObject, true);
        if (count > 1)
        {
            mNumLab.SetTextByStr(count.ToString());
        }
        else
        {
            mNumLab.SetTextByStr(string.Empty);
        }
    }

    private long needConsumeNum;
    private long haveCount;

    /// <summary>
    /// Entry point for consume mode: stores the required amount, shows the bind tag only for the
    /// bind type, then computes and displays the owned amount.
    /// </summary>
    public void SetConsume(long consumeNum, long replaceCount, itemBindType eType = itemBindType.all, int colorId = 14)
    {
        needConsumeNum = consumeNum;

        if (eType == itemBindType.bind)
        {
            SetGameObjectState(mBinding, true);
        }
        else
        {
            SetGameObjectState(mBinding, false);
        }

        UpdateConsume(eType, colorId, replaceCount);
    }

    public void UpdatePropName()
    {
        SetGameObjectState(mNameLab, itemCfg != null);
        if (itemCfg != null)
        {
            SetLabelData(mNameLab, itemCfg.nameText);
            SetLabelColor(mNameLab, itemCfg.quaColor);
        }
    }

    /// <summary>
    /// Arguments of the last UpdateConsume that had an item, replayed by UpdateByPackageChange so
    /// the owned count follows package changes.
    /// </summary>
    private itemBindType lastUpdateType;
    private int lastColorId;
    private long lastReplaceCount;

    private void UpdateConsume(itemBindType eType, int colorId, long replaceCount)
    {
        if (mItem != null)
        {
            lastUpdateType = eType;
            lastColorId = colorId;
            lastReplaceCount = replaceCount;

            // The owned count is the package count for this config id and bind type plus
            // replaceCount; for example, 3 in the bag plus 2 gives 5, enough for a need of 5 but
            // not of 6.
            haveCount = PackageService.GetItemCountById(mItem.cfgId, eType, true) + replaceCount;

            string havaCountStr = SysDefService.GetHexColorById(colorId);

            // Format arguments for text 141007: colorId's colour, then either that same colour or
            // colour 25 when short, then the owned and needed amounts passed through
            // NumConvertUnit.
            List<object> list = new List<object>();
            list.Add(havaCountStr);
            if (haveCount >= needConsumeNum)
            {
                list.Add(havaCountStr);
            }
            else
            {
                list.Add(SysDefService.GetHexColorById(25));
            }
            list.Add(MathHelper.NumConvertUnit(haveCount));
            list.Add(MathHelper.NumConvertUnit(needConsumeNum));
            SetLabelData(mNumLab, 141007, list);

            // When the owned count falls short, both the get label and the mask show.
            SetGameObjectState(mGetLab, haveCount < needConsumeNum);
            SetGameObjectState(mMask, haveCount < needConsumeNum);
        }

        // Without an item nothing is stored and the count label is hidden.
        SetGameObjectState(mNumLab, mItem != null);
    }

    /// <summary>
    /// Replays the last consume arguments; before any SetConsume these are zero-valued defaults.
    /// </summary>
    private void UpdateByPackageChange()
    {
        UpdateConsume(lastUpdateType, lastColorId, lastReplaceCount);
    }

    /// <summary>
    /// Shows the bind tag only for the bind type and always shows the count label, with text only
    /// for counts above 1; mBinding must be assigned because it is not null-checked.
    /// </summary>
    public void SetAwardCount(long count, itemBindType eType)
    {
        if (eType == itemBindType.bind)
        {
            mBinding.gameObject.SetActive(true);
        }
        else
        {
            mBinding.gameObject.SetActive(false);
        }

        SetGameObjectState(mNumLab, true);
        SetLabelData(mNumLab, count > 1 ? count.ToString() : string.Empty);
    }

    /// <summary>
    /// Runs the same steps as SetAwardCount.
    /// </summary>
    public void SetAwardCountEX(long count, itemBindType eType)
    {
        if (eType == itemBindType.bind)
        {
            mBinding.gameObject.SetActive(true);
        }
        else
        {
            mBinding.gameObject.SetActive(false);
        }

        SetGameObjectState(mNumLab, true);
        SetLabelData(mNumLab, count > 1 ? count.ToString() : string.Empty);
    }

    /// <summary>
    /// Prefab and pooled instance of the current quality particle; the next prefab is compared with
    /// mPrefab to decide whether the instance can be reused.
    /// </summary>
    private GameObject mPrefab;
    private ParticlesInUIPanel mInst;

    /// <summary>
    /// (-1, -1) only hides the current effect. Otherwise the prefab for type and quality is looked
    /// up. The same prefab with a live instance is shown again and its effect turned on. A
    /// different prefab recycles the old instance and checks out a new one aimed at the icon, and a
    /// null prefab leaves no effect.
    /// </summary>
    private void CheckQuaParticles(int type, int qua)
    {
        if (type == -1 && qua == -1)
        {
            if (mInst != null)
            {
                mInst.gameObject.SetActive(false);
            }
            return;
        }

        GameObject prefab = Singleton<UIDefCfg>.instance.GetParticleCfg(type, qua);
        UIEffectModel effect = null;
        if (prefab == mPrefab && mInst != null)
        {
            mInst.gameObject.SetActive(true);
            effect = mInst.GetComponentInChildren<UIEffectModel>(true);
            if (effect != null)
            {
                effect.SetState(true);
            }
            return;
        }

        RecycleParticles();

        if (prefab == null)
        {
            return;
        }

        mPrefab = prefab;
        mInst = UIService.CheckOut<ParticlesInUIPanel>(mPrefab, transform);
        mInst.gameObject.SetActive(true);
        mInst.target = mPropIcon;
        mInst.InitByClient();

        effect = mInst.GetComponentInChildren<UIEffectModel>(true);
        if (effect != null)
        {
            effect.SetState(true);
        }
    }

    /// <summary>
    /// Finalises the instance before returning it with its prefab to the pool, then clears both
    /// fields so the next CheckQuaParticles checks out a fresh instance.
    /// </summary>
    private void RecycleParticles()
    {
        if (mInst != null)
        {
            mInst.FinalByClient();
        }

        UIService.CheckIn(mPrefab, mInst, true, true);
        mPrefab = null;
        mInst = null;
    }
}
