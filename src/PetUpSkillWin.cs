/*
 * Drives the pet skill upgrade tab inside the pet window. OnEnable finds the pet window, registers
 * with it, takes its shared left widget and the pet it last held; DoUpdateView then fills the
 * header and skill list and clicks either the first skill or the current one. Clicking a skill
 * stores it in mSelPetSkill and binds the cost, replace view and buttons to it. An upgrade is sent
 * directly, through the replace view's callbacks, or through the replacement path when items are
 * short. A successful response plays the effect at the slot the skill held when the request was
 * sent. The file also holds the skill bar and skill icon views.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PetUpSkillWin : FragmentModel
{
    public PetWin_LeftWidget leftWidget;

    public GameObject skillContent;
    public PetSkillItem mPetSkillItem;
    public ReplaceCostItemView replaceView;
    public UISprite petQuaSp;
    public GameObject petItemGo;
    public LabelModel petNameLab;
    public LabelModel battlePowerLab;
    public Pet_SkillList skillList;
    public ConsumePropAndCoin consume;
    public ButtonModel mUpBtn;
    public ButtonModel upSkillBtn;
    public PetWin_PetListAdapterBoard petAdapter;
    public PetSkillItem willBringSkill;
    public PetSkillItem activeSkill;
    [EnumFlags]
    public MaskedEnum redMask;

    /// <summary>
    /// The pet last shown, compared by reference to detect a pet switch.
    /// </summary>
    private PlayerPetModel mSelPet;
    /// <summary>
    /// Skill chosen by the last click; every upgrade path and the replace view callbacks read it,
    /// and OpenReplaceWin clears it.
    /// </summary>
    private PlayerSkillModel mSelPetSkill;
    /// <summary>
    /// True makes the next update click the first skill instead of keeping the current one.
    /// </summary>
    private bool isSelFirst = true;
    private int mNextSkillId;
    private PetItem mPetItem;
    /// <summary>
    /// Turned on when neither the willBringSkill nor the activeSkill toggle is on.
    /// </summary>
    public UIToggle temp;
    
    protected override void Awake()
    {
        base.Awake();
        GameObject mInst = UILoadPrefabService.LoadPetItem();
        mPetItem = UIService.AddObject<PetItem>(petItemGo, mInst);
        PetService.mPetModelSet.onDataChangeEvts += OnPetChangeEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        PetService.mPetModelSet.onDataChangeEvts -= OnPetChangeEvt;
    }

    protected override void Start()
    {
        base.Start();
        // Sets the content visibility once, before any pet event arrives.
        UpdateContent();
    }

    private void OnPetChangeEvt()
    {
        OnPetModelChangeEvt();
    }

    protected override void OnEnable()
    {
        // DoUpdateView overwrites this through UpdatePetItem whenever a pet is shown, so it only
        // matters when no pet is held.
        isSelFirst = true; 
        // Pet window 9150000; when it is open, this tab registers as its petSkill and takes
        // tempPet, the pet last clicked in its list.
        var win = UIService.FindWindow(9150000) as PetWin;
        if (win != null)
        {
            leftWidget = win.petWin_left;
			win.petSkill = this;
			SetViewDatum(win.petSkill, win.tempPet);
        }
		if (leftWidget != null)
		{
			leftWidget.gameObject.SetActive(true);
			if (leftWidget.mPetListAdapterBoard != null)
			{
                leftWidget.mPetListAdapterBoard.Refresh();
			}
			if (leftWidget.petBaseContent != null)
			{
				leftWidget.petBaseContent.SetParam(true);
			}
		}	
        // PetWin handles this by setting the list adapter's validViewMask to redMask and
        // refreshing the list.
        NotifyParentWin("SetLeftAdapterParam", redMask);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        if (temp != null && !willBringSkill.toggle.value && !activeSkill.toggle.value)
        {
            temp.value = true;
        }
        UpdateContent();
        var tPet = datum as PlayerPetModel;
		if (tPet != null)
		{
			SetGameObjectState(leftWidget, true);
			// Must run before the check below. It makes isSelFirst true only when this pet differs
			// from the last one shown. Example: switching from pet A to B clicks the first skill,
			// and a later refresh of B keeps the current one.
			UpdatePetItem(tPet);
			SetSprite(petQuaSp, tPet.QuaDef != null ? tPet.QuaDef.stdPetQuaTxt : string.Empty);
			SetViewDatum(mPetItem, tPet);
			SetLabelData(petNameLab, tPet.PetName);
			SetLabelColor(petNameLab, tPet.QuaDef  != null ? tPet.QuaDef.quaColor : Color.white); 
			SetLabelData(battlePowerLab, new List<object> { tPet.PetTotalScore });
            SetViewDatum(skillList, tPet);
            
            if (isSelFirst)
                skillList.ClickFirst();
            else
                skillList.ClickCurSel(isSelFirst);

            // Cleared so later refreshes of the same pet keep the current skill.
            isSelFirst = false;
		}
    }

    private void UpdatePetItem(PlayerPetModel pet)
    {
        isSelFirst = pet != mSelPet;
        mSelPet = pet;
        if (mSelPet == null)
        {
            return;
        }

        SetViewDatum(leftWidget.petBaseContent, mSelPet);
    }

    private void UpdateContent()
    {
        // Both contents are shown only while PetService reports that a pet exists.
        SetGameObjectState(leftWidget.mContentGo, PetService.isExistPet());
        SetGameObjectState(skillContent, PetService.isExistPet());
    }

    private void OnPetModelChangeEvt()
    {
        UpdateContent();
    }

    void OnClickLearnSkillBtn(ButtonModel btn)
    {
        if (mSelPet != null)
        {
            // Opens window 9150004 modally, passing the selected pet under the "PlayerPetModel"
            // key.
            Intent mIntent = new Intent(null, 9150004);
            mIntent.SetValue("PlayerPetModel", mSelPet);
            UIService.OpenModalWindowAsync(mIntent, null);
        }
    }

    void OnClickPetSkillItem(PlayerSkillModel model)
    {
        Debug.Log("OnClickPetSkillItem:" + (model != null));
        if (model == null)
        {
            return;
        }
        consume.SetParam(model.upgradeConsume);
        // The cost view is shown only with at least one cost entry; a null or empty upgradeConsume
        // hides it.
        SetGameObjectState(consume, model.upgradeConsume != null && model.upgradeConsume.Count > 0);
        if (replaceView != null)
        {
            // The replace view calls these later, and both read mSelPetSkill rather than model, so
            // they act on whatever skill is selected at that time.
            replaceView.SetCostValue(model.upgradeConsume, BeforeCheckCondition, OnReplaceSuccessEvt);
        }
        // The selection is stored first so the detail item and the upgrade button follow every
        // click.
        mSelPetSkill = model;
        if (mPetSkillItem != null)
        {
            mPetSkillItem.datum = model;
        }
        mUpBtn.SetAPIViewDatum(model);
        // Always true here, because a null model returned earlier.
        mUpBtn.gameObject.SetActive(mSelPetSkill != null);
        if (upSkillBtn != null)
        {
            upSkillBtn.SetAPIViewDatum(model);
        }
    }

    /// <summary>
    /// Gate used by the replace view. It fails when no skill is selected and sets levelMax for a
    /// skill whose nextLevelId is 0. Tips are shown when the result reports failure.
    /// </summary>
    private bool BeforeCheckCondition()
    {
        if (mSelPetSkill == null)
        {
            return false;
        }
        OperationResult res = new OperationResult();

        if (mSelPetSkill.nextLevelId.Equals(0))
        {
            res.result = OperationResultEnum.levelMax;
        }
        if (!res.success)
        {
            UILogicService.ShowOperationResultTips(res);
        }

        return res.success;
    }

    /// <summary>
    /// replaceview 升级成功回调
    /// </summary>
    /// <param name="evt"></param>
    private void OnReplaceSuccessEvt(Action evt = null)
    {
        var itemPet = datum as PlayerPetModel;
        // Returns without invoking evt when there is no pet or skill.
        if (itemPet == null || mSelPetSkill == null)
        {
            return;
        }
        // The slot is taken before sending, so the effect plays where the skill was even if the
        // selection changes before the response.
        int arrPos = mSelPetSkill.fitPos;
        itemPet.PetUpSkillLv(mSelPetSkill.cfgId, (rsp) =>
        {
            var r = rsp as GameSprotoType.game_c2s_pet_skill_upgrade.response;
            if (r != null)
            {
                // An errno of 0 counts as success and plays the effect. evt runs for any response,
                // so the replace view is called back whether or not the upgrade succeeded.
                if (r.errno.Equals(0L))
                {
                    skillList.ShowGetSkillEffect(itemPet, arrPos);
                }
            }
            if (evt != null)
                evt.Invoke();
        });
    }

    // 升级技能
    private void OnClickUpLvBtn(ButtonModel btn)
    {
        var itemPet = datum as PlayerPetModel;
        if (itemPet == null)
            return;

        if (mSelPetSkill == null)
            return;

        // There are three outcomes: success sends the upgrade, needItemCount hands the cost to
        // CheckCanReplace with OpenReplaceWin to continue, and anything else shows the tips.
        OperationResult res = mSelPetSkill.CheckCanPetSkillUpgrade();

        int arrPos = mSelPetSkill.fitPos;

        if (res.success)
        {
            itemPet.PetUpSkillLv(mSelPetSkill.cfgId, (rsp) =>
            {
                var r = rsp as GameSprotoType.game_c2s_pet_skill_upgrade.response;
                if (r != null)
                {
                    if (r.errno.Equals(0L))
                    {
                        skillList.ShowGetSkillEffect(itemPet, arrPos);
                    }
                }

            });
        }
        else if (res.result == OperationResultEnum.needItemCount)
        {
            PackageService.CheckCanReplace(mSelPetSkill.upgradeConsume, res, OpenReplaceWin);
        }
        else
        {
            UILogicService.ShowOperationResultTips(res);
        }
    }

    /// <summary>
    /// Sends the upgrade, then clears mSelPetSkill, so the upgrade button and the replace callbacks
    /// do nothing until a skill is clicked again. The response only uses the captured pet and slot,
    /// so clearing does not affect it.
    /// </summary>
    void OpenReplaceWin()
    {
        var itemPet = datum as PlayerPetModel;
        int arrPos = mSelPetSkill.fitPos;
        itemPet.PetUpSkillLv(mSelPetSkill.cfgId, (rsp) =>
        {
            var r = rsp as GameSprotoType.game_c2s_pet_skill_upgrade.response;
            if (r != null)
            {
                if (r.errno.Equals(0L))
                {
                    skillList.ShowGetSkillEffect(itemPet, arrPos);
                }
            }
        });
        mSelPetSkill = null;
    }
}

/// <summary>
/// List item for one skill slot. Awake loads a PetSkillItem prefab onto this object, and each
/// update passes it the slot's skillModel. mShowPos decides whether a click shows tips or notifies
/// the parent window.
/// </summary>
public class PetSkillBarItem : ListItemView
{
    public UISprite mLvBg;
    public LabelModel mLvLab;
    public UISprite mLock;
    public enum ShowPos
    {
        IN_PET_WIN,//宠物窗口
        IN_PET_SKILL_LEARN_WIN,//技能学习弹窗
        IN_PET_UP_SKILL_WIN,//技能升级窗口
    }

    public ShowPos mShowPos = ShowPos.IN_PET_WIN;

    private PetSkillItem mSkillItem;
    private UIToggle mToggle;
    private BoxCollider mBoxCollider;
    public UIEffectModel mEffect;
    
    protected override void Awake()
    {
        base.Awake();
        var mInst = UILoadPrefabService.LoadPetSkillItem();
        mSkillItem = UIService.AddObject<PetSkillItem>(gameObject, mInst);
        mToggle = gameObject.GetComponent<UIToggle>();
        mBoxCollider = gameObject.GetComponent<BoxCollider>();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var tSkill = liteDatumAs<PetSkillBar>();
        mSkillItem.datum = tSkill.skillModel;
 
		var model = tSkill.skillModel;
		SetAPIViewDatum(model);
		// An empty slot hides the level background and label and disables the collider.
		bool IsSkillExist = model != null;

        if (mLvBg != null)
        {               
            mLvBg.gameObject.SetActive(IsSkillExist);
        }
        if (mLvLab != null)
        { 
            mLvLab.gameObject.SetActive(IsSkillExist); 
        }
        if (mBoxCollider != null)
        {
            mBoxCollider.enabled = IsSkillExist;
        }
		// Returns before the level text and effect, so an empty slot has its lock hidden and its
		// effect left as it was.
		if (!IsSkillExist)
		{
            if (mLock != null)
                mLock.gameObject.SetActive(false);
            return;
		}

        if (mLvLab != null)
        {
            mLvLab.SetTextByStr(model.level.ToString());
        }
		if (mLock != null)
		{
            mLock.gameObject.SetActive(model.isLockPetSkill);
		}
        if (mEffect != null)
        {
            mEffect.gameObject.SetActive(true);
        }
 
    }

	protected override void OnClick()
	{
		base.OnClick();

        if (mToggle != null)
        {
            mToggle.value = true;
        }

		var tSkillBar = liteDatumAs<PetSkillBar>();
		if (tSkillBar == null || tSkillBar.skillModel == null)
			return;

		// IN_PET_WIN shows tips anchored to this object; the learn and upgrade positions both send
		// "OnClickPetSkillBarItem" with this item.
		switch (mShowPos)
		{
		    case ShowPos.IN_PET_WIN:
			    UIDefWinService.ShowTips(tSkillBar.skillModel, gameObject, false);
			    break;
			    
		    case ShowPos.IN_PET_SKILL_LEARN_WIN:
		    case ShowPos.IN_PET_UP_SKILL_WIN:
                    NotifyParentWin("OnClickPetSkillBarItem", this);
			    break;
			    
			default:
				break;
		}
	}
}

/// <summary>
/// Icon view for one PlayerSkillModel. With a null datum it stands for an empty slot.
/// </summary>
public class PetSkillItem : ListItemView
{
    public bool isShowActiveSkill;
    public UISprite active;
    public UISprite normalQuaSp;
    public UISprite iconSp;
    public UISprite petSkillSpecialQuaSp;
    public UISprite willBring;
    public LabelModel lvLab;
    public UISprite lockSp;
    public UISprite passiveSprite;
    public UISprite mQua;

    public UIToggle toggle;

    public UIEffectModel changeEffect;

    public bool isLearnSkillWin = false;
    private QualityFrame mFrame;
    GameObject mPrefab = null;
    ParticlesInUIPanel mInst;
    /// <summary>
    /// Quality type for this view's frame; PetSkillTipsWin uses 2.
    /// </summary>
    private static int gQualityType = 0;

    private void OnDisable()
    {
        // Turns the change effect off whenever the view is disabled, so it does not show again on
        // re-enable.
        SetUIEffectState(changeEffect, false);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var tSkill = datum as PlayerSkillModel;

		if (tSkill != null)
		{
			SetSprite(normalQuaSp, tSkill.QuaDef != null ? tSkill.QuaDef.stdQuaBox : string.Empty);
			UIService.SetIcon(iconSp, tSkill.icon);
			SetSprite(petSkillSpecialQuaSp, tSkill.QuaDef != null ? tSkill.QuaDef.petSkillQuaBox : string.Empty);
			SetLabelData(lvLab, new List<object> { tSkill.level });
            if (mFrame == null)
                mFrame = new QualityFrame {quaIcon = mQua };

            mFrame.UpdateQuality(gQualityType, tSkill.quality); 
            // Particles are looked up with type 2 and the skill's quality.
            CheckQuaParticles(2, tSkill.quality);
        }

        // With a null datum only passiveSprite stays, plus active when isShowActiveSkill is set,
        // and the collider and toggle are disabled so the slot cannot be clicked.
        SetGameObjectState(lockSp, (tSkill != null && tSkill.isLockPetSkill));
		SetGameObjectState(active, (tSkill == null && isShowActiveSkill));
        SetGameObjectState(normalQuaSp, tSkill != null);
        SetGameObjectState(passiveSprite, tSkill == null);
        SetGameObjectState(iconSp, (tSkill != null));
        SetGameObjectState(mQua, (tSkill != null));
        // The special quality box appears only for skills that are not passive.
        SetGameObjectState(petSkillSpecialQuaSp, (tSkill != null) && (!tSkill.isPassiveSkill));
		SetGameObjectState(willBring, tSkill != null && tSkill.isWillBring);
        SetGameObjectState(lvLab, (tSkill != null));
        SetBoxColliderState(tSkill != null);
        if (toggle != null)
        {
            toggle.enabled = (tSkill != null);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        if (datum == null)
        {
            return;
        }
        // In the learn window the click goes to the parent window; otherwise it goes to the
        // fragment, such as PetUpSkillWin.OnClickPetSkillItem.
        if (isLearnSkillWin)
        {
            NotifyParentWin("OnClickPetSkillItem", datum);
        }
        else
        {
            NotifyFragment("OnClickPetSkillItem", datum);
        }

        // Without a toggle the tips show at once. With a toggle, window 9150010 opens only when
        // the toggle is on and isSimulationClicking is not set. It receives the skill as
        // senderDatum, the field PetSkillTipsWin reads in OnOpen.
        if (toggle == null)
        {
            UIDefWinService.ShowTips(datum, gameObject, false);
        }
        else if (toggle != null && toggle.value && !UIViewModelBase.isSimulationClicking)
        {
            var itTips = new Intent(null, 9150010);
            itTips.senderDatum = datum;
            UIService.OpenWindow(itTips);
        }
     

    }

    public void ShowChangeEffect ()
    {
        SetUIEffectState(changeEffect, true);
    }


    /// <summary>
    /// A type and quality of -1 only hide the current instance. For the same prefab with a live
    /// instance, the instance is reactivated and its effect restarted. Otherwise the old instance
    /// is recycled, and a new one is checked out under iconSp (or this transform) when the config
    /// returns a prefab.
    /// </summary>
    private void CheckQuaParticles(int type, int qua)
    {
        //清理旧的特效
        if (type == -1 && qua == -1)
        {
            if (mInst != null)
            {
                mInst.gameObject.SetActive(false);
            }
            return;
        }
        GameObject mEffectObj = Singleton<UIDefCfg>.instance.GetParticleCfg(type, qua);

        UIEffectModel model = null;
        if (mEffectObj == mPrefab && mInst != null)
        {
            mInst.gameObject.SetActive(true);
            model = mInst.GetComponentInChildren<UIEffectModel>(true);
            if (model != null)
            {
                model.SetState(true);
            }
            return;

        }


        RecycleParticles();

        // No prefab is configured for this type and quality, so the slot stays without particles
        // after recycling.
        if (mEffectObj == null)
        {
            return;
        }
        mPrefab = mEffectObj;
        mInst = UIService.CheckOut<ParticlesInUIPanel>(mPrefab, iconSp != null ? iconSp.transform : transform);
        mInst.gameObject.SetActive(true);
        mInst.target = iconSp;
        mInst.InitByClient();
        model = mInst.GetComponentInChildren<UIEffectModel>(true);
        if (model != null)
        {
            model.SetState(true);
        }
    }

    /// <summary>
    /// Finalizes the instance and returns it under its prefab, then clears both so the next
    /// CheckQuaParticles call builds a fresh one.
    /// </summary>
    private void RecycleParticles()
    {
         if(mInst != null)
         {
             mInst.FinalByClient();
         }
         UIService.CheckIn(mPrefab, mInst);
         mPrefab = null;
         mInst = null;
    }
}
