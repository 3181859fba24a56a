/*
 * Drives the pet aptitude cultivation window. The pet arrives through the intent under
 * "PlayerPetModel", and DoUpdateView feeds its aptitude list, develop cost and develop count into
 * the boards. Refresh is hooked to pet data changes in Awake and unhooked in DoOnDestroy, so the
 * view redraws whenever the pet set changes. Develop requests go through
 * GameFacade.QuestPetDevelop, with 0 as the second argument from the replace path and 1 from the
 * one-key path.
 */
using System;

using Sproto;
using System.Collections.Generic;
using GameSprotoType;
using UnityEngine;

public class PetAptitudeCultureWin : WindowModel {
    public Pet_AptitudeAdapterBoard mAptitudeAdapterBoard;
    public ConsumeAdapterBoard mConsumeAdapterBoard;
    public LabelModel developCount;
    public ReplaceCostItemView replaceView;

    /// <summary>
    /// Chooses the culture-button path: false runs the pet's own CheckCanCulture and PetCulture,
    /// true hands the click to replaceView; only ChangeReplaceState writes it.
    /// </summary>
    private bool isReplace = false;

    protected override void Awake() {
        base.Awake();
        PetService.mPetModelSet.onDataChangeEvts += Refresh;
        EventService.GSResponseEvents.OnPetDevelopResponseEvt += OnPetDevelopResponseEvt;
    }

    private void OnPetDevelopResponseEvt(game_c2s_pet_develop.response obj) {
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        PetService.mPetModelSet.onDataChangeEvts -= Refresh;
        EventService.GSResponseEvents.OnPetDevelopResponseEvt -= OnPetDevelopResponseEvt;
    }

    void OnOpen()
    {
        if (intent != null)
        {
            datum = intent.GetValue<PlayerPetModel>("PlayerPetModel");
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
		PlayerPetModel mode = datum as PlayerPetModel;
	    if (mode != null)
	    {
		    mAptitudeAdapterBoard.SetParam(mode.aptitudeList, mode.PolishPetIsMutate);
			mConsumeAdapterBoard.SetParam(mode.developConsume);
		    SetLabelData(developCount, new List<object> {mode.DevelopTimes});
		    // replaceView is optional; when present it gets the same develop cost, the limit check
		    // and the request to send once a replacement is accepted.
		    if (replaceView != null)
		    {
			    replaceView.SetCostValue(mode.developConsume, BeforeCheckCondition, OnReplaceSucceededEvt);
		    }
	    }
	    else
	    {
		    Debug.Log("null");
		    mAptitudeAdapterBoard.SetParam(null, false);
			mConsumeAdapterBoard.SetParam(null);
	    }
    }

    void OnClickCulture(ButtonModel btn)
    {
        PlayerPetModel mode = this.datumAs<PlayerPetModel>();
        if (mode==null) {
            return;
        }
        if (!isReplace)
        {
	        OperationResult culetureResult = mode.CheckCanCulture();
	        if (culetureResult.success)
	        {
		            mode.PetCulture();
	        }
	        else
	        {
		        UILogicService.ShowOperationResultTips(culetureResult);
	        }
        }
        else
        {
	        if (replaceView)
	        {
		        replaceView.OnClickCheckBtn(null);
	        }
        }
    }

    /// <summary>
    /// Limit gate handed to replaceView: develop is allowed while DevelopTimes is below
    /// PetExpCfg.Max_developTimes. For example, 9 of 10 passes, while 10 of 10 sets
    /// cultureValueReachedUpperLimit, shows the tip and returns false; a missing datum returns
    /// false without a tip.
    /// </summary>
    private bool BeforeCheckCondition()
    {
	    PlayerPetModel mode = this.datumAs<PlayerPetModel>();
	    if (mode == null)
	    {
		    return false;
	    }
	    OperationResult result = new OperationResult();
	    bool reach = false;
	    reach = mode.DevelopTimes < mode.PetExpCfg.Max_developTimes;
	    if (!reach)
	    {
		    result.result = OperationResultEnum.cultureValueReachedUpperLimit;
	    }
	    if (!result.success)
	    {
		    UILogicService.ShowOperationResultTips(result);
	    }
	    return result.success;
    }

    private void OnReplaceSucceededEvt(Action evt = null)
    {
	    PlayerPetModel mode = this.datumAs<PlayerPetModel>();
	    if (mode == null)
	    {
		    return;
	    }
	    // evt, supplied by replaceView, runs only after the server answers, whatever the response
	    // holds.
	    GameFacade.QuestPetDevelop(mode.uid,0, (rsp) =>
	    {
		    if (evt != null)
		    {
			    evt();
		    }
	    });
    }

    void OnClickOneKeyCulture(ButtonModel btn)
    {
	    PlayerPetModel mode = this.datumAs<PlayerPetModel>();
	    if (mode!=null)
	    {
		    OperationResult culetureResult = mode.CheckCanCulture();
		    if (culetureResult.success)
		    {
			    // One-key culture passes the same CheckCanCulture gate, then asks for confirmation
			    // with message 240165 before OneKeyCulture sends the request.
			    UIDefWinService.ShowMessage(240165, OneKeyCulture);
		    }
		    else
		    {
			    UILogicService.ShowOperationResultTips(culetureResult);
		    }
	    }
    }

    void OneKeyCulture()
    {
	    PlayerPetModel mode = this.datumAs<PlayerPetModel>();
	    if (mode != null)
	    {
		    GameFacade.QuestPetDevelop(mode.uid, 1);
	    }
    }

    private void ChangeReplaceState(bool state)
    {
	    isReplace = state;
    }
}
