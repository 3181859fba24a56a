/*
 * Right-hand panel for one pet formation eye: shows its current and recast rank items, the recast
 * cost and the save button, and swaps the lock and unlock views by eyeModel.unlock. Recasting
 * sends QuestFormationRestruct for the eye's cfgId and stores a successful response on the eye
 * model found or created from the response's formation_eye_id. Saving sends
 * QuestPetFormationEyeRestructRplace. selEyeModel, set on every DoUpdateView, is the eye that all
 * buttons and replaceView callbacks act on. CheckIsBetterAttr compares its pending recast power
 * with the current power to decide when to ask for confirmation.
 */
using System;
using System.Collections.Generic;
using GameSprotoType;
using Sproto;
using UnityEngine;

public class Pet_PetFormation_RightPart: UIViewModelBase
{
    public Pet_PetFormation_RankItem curItem;
	public Pet_PetFormation_RankItem reItem;
    public ConsumeAdapterBoard consumeAdapter;
    public ReplaceCostItemView replaceView;
    public GameObject saveBtn;
    public GameObject noReView;

	public GameObject lockView;
	public GameObject unlockView;

    private PetFormationEyeModel selEyeModel;
    /// <summary>
    /// Chooses the recast-button path: false checks the cost here and sends the request, true hands
    /// the click to replaceView; only ChangeReplaceState writes it.
    /// </summary>
    private bool isReplace = false;

    protected override void Awake()
    {
        base.Awake();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
		PetFormationEyeModel eyeModel = datumAs<PetFormationEyeModel>();
		if (eyeModel != null && eyeModel.unlock)
		{
			curItem.datum = datum;
			consumeAdapter.SetParam(eyeModel.reConsume);
			// reItem receives the datum only while a recast result is pending; otherwise noReView
			// is shown in its place.
			if (eyeModel.isRecst)
			{
				reItem.datum = datum;
			}
			saveBtn.SetActive(eyeModel.isRecst);
		}
		SetGameObjectState(noReView, eyeModel != null && eyeModel.unlock && !eyeModel.isRecst);
		SetGameObjectState(reItem, eyeModel != null && eyeModel.unlock && eyeModel.isRecst);
		SetGameObjectState(lockView, eyeModel != null && !eyeModel.unlock);
		SetGameObjectState(unlockView, eyeModel != null && eyeModel.unlock);
	    selEyeModel = eyeModel;
	    if (replaceView != null && eyeModel != null)
	    {
		    // replaceView gets the recast cost, an always-true condition, the request to send, and
		    // PlayerSuccessEvt, which asks for confirmation before continuing with its callback
		    // when the pending result is stronger.
		    replaceView.SetCostValue(eyeModel.reConsume, SendToReplaceCond, OnReplaceSuccessEvt, PlayerSuccessEvt);
	    }
    }

    void OnClickRecastEyeBtn(ButtonModel btn)
    {
        if (selEyeModel != null && selEyeModel.unlock)
        {
	        if (!isReplace)
	        {
		        OperationResult result = checkCanRecast(selEyeModel.reConsume);
		        if (result.success)
		        {
			        // A pending recast stronger than the current one, for example 1200 against
			        // 1000, is confirmed with message 240150 before another recast is requested.
			        if (CheckIsBetterAttr())
			        {
				        UIDefWinService.ShowMessage(240150, QuestRestruct);
			        }
			        else
			        {
				        QuestRestruct();
			        }
		        }
		        else
		        {
			        UILogicService.ShowOperationResultTips(result);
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
    }

    private bool SendToReplaceCond()
    {
	    return true;
    }

    private void OnReplaceSuccessEvt(Action evt=null)
    {
	    if (selEyeModel == null || !selEyeModel.unlock) return;
	    // evt runs after any response, while the eye model is updated only on errno 0.
	    GameFacade.QuestFormationRestruct(selEyeModel.cfgId, (rsp) =>
	    {
		    game_c2s_pet_fomation_eye_restruct.response response = (game_c2s_pet_fomation_eye_restruct.response)rsp;
		    if (response.errno.Equals(0))
		    {
			    PetFormationEyeModel eyeModel = SetService.FindElseCreatePetFormationEyeModel((int) response.formation_eye_id, (int) response.formation_eye_id);
			    eyeModel.SetRecastNetData(response);
		    }
		    if (evt != null)
		    {
			    evt();
		    }
	    });
    }

    private void PlayerSuccessEvt(Action evt = null)
    {
	    if (selEyeModel == null || !selEyeModel.unlock) return;
	    if (CheckIsBetterAttr())
	    {
		    UIDefWinService.ShowMessage(240150, () =>
		    {
			    evt();
		    });
	    }
	    else
	    {
		    evt();
	    }
    }

	void OnClickSaveEyeBtn(ButtonModel btn)
    {
        if (selEyeModel != null && selEyeModel.isRecst)
        {
			if (!CheckIsBetterAttr())
			{
				// Saving a pending result that is not stronger, for example 900 against 1000,
				// needs confirmation with text 240180; a stronger one is saved at once.
				string textStr = TextService.GetTextModelFinalText(240180);
				UIDefWinService.ShowMessage(textStr, () =>
				{
					GameFacade.QuestPetFormationEyeRestructRplace(selEyeModel.cfgId);
				});
			}
			else
			{
				GameFacade.QuestPetFormationEyeRestructRplace(selEyeModel.cfgId);
			}
        }
    }

    	/// <summary>
    	/// The result changes only when IsOperationMeetCost returns an item, which is then reported
    	/// as needItemCount with its id, item and count.
    	/// </summary>
    	OperationResult checkCanRecast(List<ItemInfoModel> costItems)
		{
			OperationResult result = new OperationResult();   
			if (result.success)
			{				
				ItemInfoModel noReach = PackageService.IsOperationMeetCost(costItems);
				if (noReach != null)
				{

					result.result = OperationResultEnum.needItemCount;
					result.needItemId = noReach.itemId;
					result.needItem = noReach.item;
					result.NeedItemCount = noReach.itemCount;
				}
			}
			return result;
		}

		bool CheckIsBetterAttr()
		{
			// Returns false when there is no pending recast rank model, whatever the power values
			// are.
			if (selEyeModel != null && selEyeModel.reRankModel != null)
			{
				if (selEyeModel.reNormalPowerCal > selEyeModel.curNormalPowerCal)
				{
					return true;
				}				
			}
			return false;
		}

		void QuestRestruct()
	    {
		    // Same request as OnReplaceSuccessEvt, but with no callback afterwards.
		    GameFacade.QuestFormationRestruct(selEyeModel.cfgId, (rsp) =>
		    {
			    game_c2s_pet_fomation_eye_restruct.response response = (game_c2s_pet_fomation_eye_restruct.response) rsp;
			    if (response.errno.Equals(0))
			    {
				    PetFormationEyeModel eyeModel = SetService.FindElseCreatePetFormationEyeModel((int) response.formation_eye_id, (int) response.formation_eye_id);
				    eyeModel.SetRecastNetData(response);
			    }
		    });
	    }

        private void ChangeReplaceState(bool state)
        {
	        isReplace = state;
        }
}
