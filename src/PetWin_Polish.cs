/*
 * Runs the pet polish screen, where a pet's aptitudes are rolled, the rolled result shown beside
 * the current one, and then saved or rolled again. The selected pet comes in as the view datum and
 * is kept in mSelPet, which drives the aptitude panels, cost display and which buttons show.
 * Before each roll the rolled config and scores pick an optional message: one when a non-mutated
 * pet would roll a mutated form, another when the rolled score beats the current one. The replace
 * cost view offers a second path whose request goes through GameFacade.QuestPetWash.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PetWin_Polish : FragmentModel
{
    public PetWin_LeftWidget leftWidget;
    public GameObject polishContent;
    public PetWin_Polish_PetAptitude mPetAptitude;
    public PetWin_Polish_PetAptitude mPetPolishAptitude;
    public ConsumeAdapterBoard mConsume;
    public ButtonModel mPolishBtn;
    public ButtonModel mSavePolishBtn;
    public ButtonModel mGoOnPolishBtn;

    public ReplaceCostItemView replaceView;
    public UIEffectModel mSavePolishEffect;
    public UIEffectModel mNewAttributeEffect;
    public UIEffectModel mOldAttributeEffect;

    [EnumFlags]
    public MaskedEnum redMask;

    protected override void Awake()
    {
        base.Awake();
        PetService.mPetModelSet.onDataChangeEvts += OnPetModelChangeEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        PetService.mPetModelSet.onDataChangeEvts -= OnPetModelChangeEvt;
    }

    protected override void DoEnable()
    {
        base.Start();
        // Links this fragment to the PetWin window as its polish fragment and takes the window's
        // temporary pet as the starting datum.
        var win = UIService.FindWindow(9150000) as PetWin;
        if (win != null)
        {
            leftWidget = win.petWin_left;
            win.polish = this;
            SetViewDatum(win.polish, win.tempPet);
        }

        // Unlike the formation fragment, the polish screen shows the shared left widget and
        // refreshes its pet list.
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

        NotifyParentWin("SetLeftAdapterParam", redMask);
        PlayerPetModel mFightPet = PetService.GetFightPet();
        if (mFightPet != null)
        {
            mFightPet.NotifyDatumChange();
        }
        base.DoEnable();
    }

    protected override void Start()
    {
        UpdateContent();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        UpdatePetItem(datum as PlayerPetModel);
    }

    void UpdateContent()
    {
        // Both the left content and the polish panel are hidden when the player owns no pets; this
        // runs from Start and on every pet model change.
        SetGameObjectState(leftWidget.mContentGo, PetService.isExistPet());
        SetGameObjectState(polishContent, PetService.isExistPet());
    }

    void UpdatePetItem(PlayerPetModel pet)
    {
        // mSelPet is assigned before the null check, so a null datum clears the selection and the
        // click handlers then return early.
        mSelPet = pet;
        if (mSelPet == null) { return; }

        SetViewDatum(leftWidget.petBaseContent, mSelPet);
        SetViewDatum(mPetAptitude, mSelPet);
        SetViewDatum(mPetPolishAptitude, mSelPet);

        mConsume.SetParam(mSelPet.washConsume);

        // With no rolled aptitude only the polish button shows; once one exists, save and
        // roll-again take its place.
        SetGameObjectState(mPolishBtn, !mSelPet.isExistPolishAptitude);
        SetGameObjectState(mSavePolishBtn, mSelPet.isExistPolishAptitude);
        SetGameObjectState(mGoOnPolishBtn, mSelPet.isExistPolishAptitude);

        if (mSavePolishEffect != null)
        {
            mSavePolishEffect.SetState(true);
        }

        if (replaceView != null)
        {
            // The replace view gets the wash cost plus three callbacks: SendToReplace, the server
            // request in OnReplaceSuccessEvt and the message check in PlayerSuccessEvt.
            replaceView.SetCostValue(mSelPet.washConsume,
                SendToReplace, OnReplaceSuccessEvt, PlayerSuccessEvt);
        }
    }

    public void OnClickPolishBtn(ButtonModel btn)
    {
        if (mSelPet == null) { return; }

        // While replaceState is set, the click goes to the replace view's check button instead of
        // rolling directly.
        if (replaceState)
        {
            if (replaceView != null)
            {
                replaceView.OnClickCheckBtn(null);
            }
        }
        else
        {
            var dOR = mSelPet.CheckCanPolish();
            if (dOR.success)
            {
                int messageId = 0;
                PetMapModel mNewPatModel = mSelPet.washPetCfg;
                if (mNewPatModel != null)
                {
                    // Example: a non-mutated pet whose rolled config is mutated gets message
                    // 240101 even if the rolled score is higher; only otherwise is 240102 used,
                    // when PetPolishTotalScore exceeds PetTotalScore.
                    if (!mSelPet.isMutate && mNewPatModel.isMutate)
                    {
                        messageId = 240101;
                    }
                    else if (mSelPet.PetPolishTotalScore > mSelPet.PetTotalScore)
                    {
                        messageId = 240102;
                    }

                    if (messageId > 0)
                    {
                        // The roll itself is passed as the message's callback rather than run
                        // here.
                        UIDefWinService.ShowMessage(messageId, () =>
                        {
                            mSelPet.PetPolish(_OnPetWashSucceedEvt);
                        });
                    }
                    else
                    {
                        mSelPet.PetPolish(_OnPetWashSucceedEvt);
                    }
                }
                else
                {
                    mSelPet.PetPolish(_OnPetWashSucceedEvt);
                }
            }
            else
            {
                UILogicService.ShowOperationResultTips(dOR);
            }
        }
    }

    public void OnClickSavePolishBtn(ButtonModel btn)
    {
        if (mSelPet == null) { return; }

        // Saving asks first only when the rolled score is lower and the pet does not gain
        // mutation, that is, it is already mutated or the rolled form is not.
        if (mSelPet.PetPolishTotalScore < mSelPet.PetTotalScore && (mSelPet.isMutate || !mSelPet.PolishPetIsMutate))
        {
            UIDefWinService.ShowMessage(240054, () =>
            {
                mSelPet.SavePolish(_OnPetWashReplaceSucceedEvt);
            });
        }
        else
        {
            mSelPet.SavePolish(_OnPetWashReplaceSucceedEvt);
        }
    }

    public void OnClickGoOnPolishBtn(ButtonModel btn)
    {
        if (mSelPet == null) { return; }

        if (replaceState)
        {
            if (replaceView != null)
            {
                replaceView.OnClickCheckBtn(null);
            }
        }
        else
        {
            var dOR = mSelPet.CheckCanPolish();
            if (dOR.success)
            {
                int messageId = 0;
                PetMapModel mNewPatModel = mSelPet.washPetCfg;

                // Like OnClickPolishBtn, with no rolled config the roll goes straight through.
                if (mNewPatModel != null && !mSelPet.isMutate && mNewPatModel.isMutate)
                {
                    messageId = 240101;
                }
                else if (mNewPatModel != null && mSelPet.PetPolishTotalScore > mSelPet.PetTotalScore)
                {
                    messageId = 240102;
                }

                if (messageId > 0)
                {
                    UIDefWinService.ShowMessage(messageId, () =>
                    {
                        mSelPet.PetPolish(_OnPetWashSucceedEvt);
                    });
                }
                else
                {
                    mSelPet.PetPolish(_OnPetWashSucceedEvt);
                }
            }
            else
            {
                UILogicService.ShowOperationResultTips(dOR);
            }
        }
    }

    /// <summary>
    /// Always lets the replace view proceed.
    /// </summary>
    bool SendToReplace() { return true; }
    void OnReplaceSuccessEvt(Action evt = null)
    {
        if (mSelPet == null) { return; }
        GameFacade.QuestPetWash(mSelPet.uid, (rsp) =>
        {
            var tempData = rsp as GameSprotoType.game_c2s_pet_wash.response;
            // A nonzero errno skips the success feedback, but evt still runs either way.
            if (tempData.errno == 0) { _OnPetWashSucceedEvt(); }
            if (evt != null) { evt(); }
        });
    }

    /// <summary>
    /// Applies the same message choice as the polish buttons, then runs evt directly or as the
    /// message's callback; evt is invoked without a null check on every path.
    /// </summary>
    void PlayerSuccessEvt(Action evt = null)
    {
        if (mSelPet == null) { return; }
        int messageId = 0;
        PetMapModel mNewPatModel = mSelPet.washPetCfg;

        if (mNewPatModel != null)
        {
            if (!mSelPet.isMutate && mNewPatModel.isMutate)
            {
                messageId = 240101;
            }
            else if (mSelPet.PetPolishTotalScore > mSelPet.PetTotalScore)
            {
                messageId = 240102;
            }

            if (messageId > 0)
            {
                UIDefWinService.ShowMessage(messageId, () =>
                {
                    evt();
                });
            }
            else
            {
                evt();
            }
        }
        else
        {
            evt();
        }
    }

    void _OnPetWashSucceedEvt()
    {
        UIDefWinService.ShowPopHintByTextId(240052);
        if (mNewAttributeEffect != null)
        {
            // The new-attribute effect is switched on only when a rolled aptitude now exists.
            mNewAttributeEffect.SetState(mSelPet.isExistPolishAptitude);
        }

        //展示特效
        if (leftWidget.petBaseContent != null)
        {
            leftWidget.petBaseContent.RefreshEffect();
        }
    }

    void _OnPetWashReplaceSucceedEvt()
    {
        UIDefWinService.ShowPopHintByTextId(240053);
        if (mOldAttributeEffect != null)
        {
            mOldAttributeEffect.SetState(true);
        }
    }

    void OnPetModelChangeEvt()
    {
        UpdateContent();
    }

    /// <summary>
    /// replaceState is written only here; it steers both roll buttons toward the replace view.
    /// </summary>
    void ChangeReplaceState(bool state)
    {
        replaceState = state;
    }

    PlayerPetModel mSelPet;
    List<SystemAPIView> mAPIViews;
    bool replaceState;
}
