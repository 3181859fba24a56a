/*
 * Drives the pet tab of the pet window. Whenever a PlayerPetModel is bound, DoUpdateView passes it
 * to the preview content, level label, experience bar, attribute and aptitude panels, API views
 * and buttons. It then sets which of the battle, rest or embattle buttons show and their red dots.
 * Click handlers act on mSelPet, the pet cached by UpdatePetItem, and return early while it is
 * null. For the player's own pets, Awake subscribes to level and pet-set change events; a pet-set
 * change only re-toggles content by whether any pet exists.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PetWin_Pet : FragmentModel
{
    public PetWin_LeftWidget leftWidget;
    //右侧宠物ICON
    public PetWin_PetBaseContent petBaseContent;
    //右侧宠物详细数据
    public GameObject petContent;

    public LabelModel mPetLvLab;

    public ProgressView mPetExpProgress;

    public ButtonModel mBattleBtn;

    public ButtonModel mRestBtn;

    public ButtonModel mEmbattleBtn;

    public ButtonModel upSkillBtn;

    public ToggleModel mPetAttrToggle;

    public ToggleModel mAptitudeSkillToggle;

    public PetWin_PetAttr mPetAttr;

    public PetWin_AptitudeSkill mPetAptitudeSkill;
    //增加资质按钮
    public ButtonModel UpAptitudeBtn;

    public ButtonModel AddExpBtn;
	
	[EnumFlags]
	public MaskedEnum redMask;
	
    [SerializeField]
    private GameObject battleRed;
    [SerializeField]
    private GameObject embattleRed;
    public int redPointClassify = 0;

    /// <summary>
    /// Pet last passed to UpdatePetItem; null until a pet is bound or after a null one, and the
    /// click handlers check it first.
    /// </summary>
    private PlayerPetModel mSelPet;

    /// <summary>
    /// Collected once in Awake, only for own pets; each view is given the bound pet as its datum on
    /// every update.
    /// </summary>
    private List<SystemAPIView> mAPIViews;
    public bool isSelfPet = true;

    /// <summary>
    /// With the default 10, decomposing a level 10 pet asks for confirmation first, while a level 9
    /// pet goes straight to the cost dialog.
    /// </summary>
    public int meetdecomposeTipsLv = 10;//达到10级后分解宠物时增加提示
    protected override void Awake()
    {
        base.Awake();
        // Event handlers and the API view list are set up only for the player's own pets;
        // DoOnDestroy removes both handlers.
        if(isSelfPet)
        {
            ZoneObjectService.OnSelfLvChangeEvt += ChangePetBtnState;
            PetService.mPetModelSet.onDataChangeEvts += OnPetModelChangeEvt;
            mAPIViews = new List<SystemAPIView>(GetComponentsInChildren<SystemAPIView>());
        }
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        ZoneObjectService.OnSelfLvChangeEvt -= ChangePetBtnState;
        PetService.mPetModelSet.onDataChangeEvts -= OnPetModelChangeEvt;
    }


    protected override void DoEnable()
    {
        // Finds the pet window by id, registers this fragment as its pet tab, takes its left
        // widget and binds the window's tempPet before the base enable runs.
        PetWin win = UIService.FindWindow(9150000) as PetWin;
        if (win != null)
        {
            leftWidget = win.petWin_left;
            win.pet = this;
            SetViewDatum(win.pet, win.tempPet);
        }
        if (leftWidget != null)
        {
            leftWidget.gameObject.SetActive(true);
        }

        NotifyParentWin("SetLeftAdapterParam",redMask);

        base.DoEnable();
    }

    protected override void Start()
    {
        base.Start();
        UpdateContent();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        PlayerPetModel petModel = datum as PlayerPetModel;
        UpdatePetItem(petModel);

        if (isSelfPet && mAPIViews != null)
        {
            foreach (SystemAPIView apiView in mAPIViews)
            {
                apiView.datum = petModel;
            }
        }

        SetViewDatum(UpAptitudeBtn, petModel);
        SetViewDatum(AddExpBtn, petModel);
      
        if(upSkillBtn != null)
        {
            upSkillBtn.SetAPIViewDatum(petModel);
        }
        SetBtnRed(petModel);
    }

    void UpdateContent()
    {
        // Reads leftWidget.mContentGo without a null check, so leftWidget is expected to be
        // assigned by now; list content and detail area both hide when the player has no pets.
        if(isSelfPet)
        {
            SetGameObjectState(leftWidget.mContentGo, PetService.isExistPet());
            SetGameObjectState(petContent, PetService.isExistPet());
        }
    }

    private void UpdatePetItem(PlayerPetModel pet)
    {
        //窝里pet的容错
        mSelPet = pet;
        // A null pet leaves every display and button as it was, but mSelPet becomes null, so the
        // click handlers stop acting.
        if (mSelPet == null)
        {
            return;
        }
        if (leftWidget != null)
        {
            SetViewDatum(leftWidget.petBaseContent, mSelPet);
        }
        if (petBaseContent != null)
        {
            SetViewDatum(petBaseContent, mSelPet);
        }

        SetLabelData(mPetLvLab, 240026, new List<object>() { mSelPet.level });//宠物等级
        // A missing experience config or a required exp of 0 is treated as max level: the bar is
        // drawn full at 100 of 100.
        if (mSelPet.PetExpCfg == null || mSelPet.PetExpCfg.exp.Equals(0))
        {
            SetProgressValue(mPetExpProgress, 100, 100);
            ShowProgressLabValue(mPetExpProgress, 240011);//等级经验已满  宠物已满级之类的
        }
        else
        {
            // Otherwise the bar uses current against required exp, e.g. PetExp 350 with exp 1000
            // gives value 350 of max 1000.
            SetProgressValue(mPetExpProgress, mSelPet.PetExp, mSelPet.PetExpCfg.exp);
            ShowProgressLabValue(mPetExpProgress, 240037, new List<object>() { mSelPet.PetExp, mSelPet.PetExpCfg.exp });//当前经验/升级所需经验
        }
        mPetAttr.datum = mSelPet;
        mPetAptitudeSkill.datum = mSelPet;

        //根据自己等级判断显示的按钮
        ChangePetBtnState();
    }

    /// <summary>
    /// Also runs on the self-level change event. Below FMA_PET_EMBATTLE_OPEN_LV an idle pet gets
    /// the battle button, at or above it the embattle button. A fighting or substitute pet gets
    /// only the rest button, so exactly one of the three shows.
    /// </summary>
    void ChangePetBtnState()
    {
        if (mSelPet == null)
        {
            return;
        }
        SetGameObjectState(mBattleBtn, !mSelPet.isFighting && !mSelPet.isSubstitute && ZoneObjectService.selfLevel < Formula.FMA_PET_EMBATTLE_OPEN_LV);
        SetGameObjectState(mEmbattleBtn, !mSelPet.isFighting && !mSelPet.isSubstitute && ZoneObjectService.selfLevel >= Formula.FMA_PET_EMBATTLE_OPEN_LV);
        SetGameObjectState(mRestBtn, mSelPet.isFighting || mSelPet.isSubstitute);
    }

    void OnPetModelChangeEvt()
    {
        UpdateContent();
    }

    //增加经验按钮点击事件
    private void OnClickAddExpBtn(ButtonModel btn)
    {
        // Opens the add-experience window only when a config exists. A required exp of 0 means max
        // level, so a hint shows instead; without a config nothing happens.
        PlayerPetModel petData = datum as PlayerPetModel;
        if (petData != null && petData.PetExpCfg != null)
        {
            if (petData.PetExpCfg.exp.Equals(0))
            {
                UIDefWinService.ShowPopHintByTextId(240036);
            }
            else
            {
                Intent intent = new Intent(parentWindow, btn.windowParam);
                intent.SetValue("PlayerPetModel", petData);
                UIService.OpenModalWindowAsync(intent);
            }
        }
    }

	//点击分解按钮
    private void OnClickDecomposeBtn(ButtonModel btn)
    {
        if (mSelPet == null)
        {
            return;
        }
        // Checks run in order. Fighting and substitute pets are refused with a hint. A pet with
        // isZhen, or one at or above meetdecomposeTipsLv, first gets a warning dialog whose result
        // goes through _OkMsg. Any other pet goes straight on, and every sending path still passes
        // the cost dialog in OpenCheckWin.
        if (mSelPet.isFighting)
        {
            //出战宠物不能分解
            UIDefWinService.ShowPopHintByTextId(240057);
        }
        else if (mSelPet.isSubstitute)
        {
            //候战宠物无法分解
            UIDefWinService.ShowPopHintByTextId(240126);
        }
        else if (mSelPet.isZhen)
        {
            //点击的宠物是替身天珍宠物时，弹出
            List<ConfirmWinBtn> btns = new List<ConfirmWinBtn>();
            btns.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 240125, WindowModel.ModalResult.mrCancel));
            // Cancel sits on the left and OK on the right; only an mrOK result continues to
            // _SendDecompose.
            btns.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 240124, WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.RemainTimeType_Enable_Btn, 240128));
            UIDefWinService.ShowMessage(240123, null, 5, _OkMsg, btns);
        }
        else if(mSelPet.level >= meetdecomposeTipsLv)
        {
            //点击的宠物，等级在10级及以上时，就提示
            List<ConfirmWinBtn> btns = new List<ConfirmWinBtn>();
            btns.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 240125, WindowModel.ModalResult.mrCancel));
            btns.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 240124, WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.RemainTimeType_Enable_Btn, 240128));
            UIDefWinService.ShowMessage(240127,null, 5, _OkMsg, btns);
        }
        else
        {
            _SendDecompose();
        }
    }

    private void _OkMsg(WindowModel win)
    {
        if (win.modelResult == WindowModel.ModalResult.mrOK)
        {
            _SendDecompose();
        }
    }

    //发送分解
    private void _SendDecompose()
    {
        if (mSelPet == null)
        {
            return;
        }
        StartCoroutine(OpenCheckWin());
    }

    IEnumerator OpenCheckWin()
    {
        yield return null;
        // Message parameters in order: consumption text, quality color hex, pet name. The delegate
        // calls PetDecompose, whose completion callback shows the success hint.
        List<object> param = new List<object>();
        param.Add(UIPropService.GetItemInfoNumAndNameStr(mSelPet.destroyConsume));
        param.Add(mSelPet.QuaDef.hexColorStr);
        param.Add(mSelPet.PetName);
        UIDefWinService.ShowMessage(SysDefService.GetTextStrById(240041, param), delegate
        {
            mSelPet.PetDecompose(delegate
            {
                UIDefWinService.ShowPopHintByTextId(240043);
            });
        }, 240125, 240124);
    }

    //休息按钮
    private void OnClickRestBtn(ButtonModel btn)
    {
        if (mSelPet == null)
        {
            return;
        }

        // Red dots are recomputed for mSelPet inside the completion callback, after the rest
        // request returns.
        mSelPet.PetRest(delegate
            {
                UIDefWinService.ShowPopHintByTextId(240056);
                SetBtnRed(mSelPet);
            });
    }

    //出战按钮
    private void OnClickBattleBtn(ButtonModel btn)
    {
        if ((mSelPet == null) || (btn == null))
        {
            return;
        }
        // Dead pets and pets with isInEye are refused with hints; otherwise the button's goto
        // command runs with _SenfFight as its continuation.
        if (mSelPet.isDead)
        {
            UIDefWinService.ShowPopHintByTextId(240039);
        }
        else if (mSelPet.isInEye)
        {
            UIDefWinService.ShowPopHintByTextId(240154);
        }
        else
        {
            btn.ExcuteGotoCmd(mSelPet, _SenfFight);
        }
    }
    
    void _SenfFight()
    {
        mSelPet.PetBattle(delegate
        {
            UIDefWinService.ShowPopHintByTextId(240055);//出战了
        });
    }

    //候战按钮
    private void OnClickEmbattleBtn(ButtonModel btn)
    {
        if (mSelPet == null)
        {
            return;
        }
        // Same refusals as battle, though a dead pet gets a different hint; otherwise the
        // substitute window opens for this pet.
        if (mSelPet.isDead)
        {
            UIDefWinService.ShowPopHintByTextId(240040);
        }
        else if (mSelPet.isInEye)
        {
            UIDefWinService.ShowPopHintByTextId(240154);
        }
        else
        {
            UIDefWinService.OpenPetSubitituteWin(mSelPet);
        }
    }

    //提升资质按钮
    private void OnClickUpAptitudeBtn(ButtonModel btn)
    {
        if (mSelPet != null)
        {
            Intent intent = new Intent(parentWindow, btn.windowParam);
            intent.SetValue("PlayerPetModel", mSelPet);
            UIService.OpenModalWindowAsync(intent);
        }
    }

    /// <summary>
    /// 习得技能按钮
    /// </summary>
    /// <param name="btn"></param>
    private void OnClickLearnSkillBtn(ButtonModel btn)
    {
        if (mSelPet != null)
        {
            Intent intent = new Intent(parentWindow, btn.windowParam);
            intent.SetValue("PlayerPetModel", mSelPet);
            UIService.OpenModalWindowAsync(intent);
        }
    }

    /// <summary>
    /// 点击提升技能按钮
    /// </summary>
    private void OnClickUpSkillBtn(ButtonModel btn)
    {
        if (mSelPet != null)
        {
            // Unlike the aptitude and learn-skill windows, which receive the whole model under
            // "PlayerPetModel", this window gets only the pet's uid under "selPet".
            Intent intent = new Intent(parentWindow, btn.windowParam);
            intent.SetValue("selPet", mSelPet.uid);
            UIService.OpenModalWindowAsync(intent);
        }
    }

    /// <summary>
    /// 设置按钮红点
    /// </summary>
    /// <param name="petModel">mSelPet</param>
    private void SetBtnRed(PlayerPetModel petModel)
    {
        // Dots can light only for the player's own pets, when the given pet is the top-scoring
        // non-fighting pet and mSelPet is free. Even then they change only when no pet is
        // fighting: battleRed lights below FMA_PET_EMBATTLE_OPEN_LV and embattleRed at or above
        // it. Otherwise both dots turn off.
        if (isSelfPet && PetService.topScoreNoFightPet != null
            && petModel == PetService.topScoreNoFightPet
            && mSelPet != null
            && mSelPet.isFree)
        {
            if (ZoneObjectService.selfLevel < Formula.FMA_PET_EMBATTLE_OPEN_LV)
            {
                if (PetService.GetFightPet() == null)
                {
                    //无出战宠物，但是分数最高不是出战宠物，红点上
                    battleRed.SetActive((ZoneObjectService.selfLevel < Formula.FMA_PET_EMBATTLE_OPEN_LV));
                    embattleRed.SetActive((ZoneObjectService.selfLevel >= Formula.FMA_PET_EMBATTLE_OPEN_LV));
                }
            }
            else
            {
                if (PetService.GetFightPet() == null )
                {
                    //无出战宠物，但是分数最高不是出战宠物，红点上
                    battleRed.SetActive((ZoneObjectService.selfLevel < Formula.FMA_PET_EMBATTLE_OPEN_LV));
                    embattleRed.SetActive((ZoneObjectService.selfLevel >= Formula.FMA_PET_EMBATTLE_OPEN_LV));
                    }
            }
            
        }
        else
        {

            SetGameObjectState(battleRed, false);
            SetGameObjectState(embattleRed, false);


        }
    }
}
