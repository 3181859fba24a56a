/*
 * Window that washes a goblin. The goblin arrives in the intent under "data", and each wash or
 * save goes through GoblinService, after which updateControlsStatus refreshes the buttons, cost
 * and preview. While isReplace is set, washing is handed to replaceView, which calls back into
 * SendToReplace, OnSucceedEvt and PlayerSuccessEvt. The player must confirm before washing over a
 * pending result whose main value beats the current one, and before saving a result that is worse.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GoblinWashWin : WindowModel
{
    public GoblinPreviewView mPreviewView;
    public ConsumeRepleaceableItem mPolishItems;
    public ReplaceCostItemView replaceView;

    public GameObject btnWashGoblin;
    public GameObject btnMoreWashGoblin;
    public GameObject btnSaveWashGoblin;

    private bool isReplace = false;

    public int hint = 430224;

    void OnOpen()
    {
        datum = intent.GetValue<ModelBase>("data");
        updateControlsStatus();
    }

    private void updateControlsStatus()
    {
        GoblinItemModel goblinItemData = datumAs<GoblinItemModel>();
        if (goblinItemData != null)
        {
            SetGameObjectState(mPreviewView, true);
            // A pending wash result shows the save and wash-again buttons and hides the first wash
            // button; without one only the wash button shows.
            SetGameObjectState(btnSaveWashGoblin, goblinItemData.HasWashCharacters);
            SetGameObjectState(btnMoreWashGoblin, goblinItemData.HasWashCharacters);
            SetGameObjectState(btnWashGoblin, !goblinItemData.HasWashCharacters);
            if (mPolishItems != null)
            {
                mPolishItems.SetParam(goblinItemData.WashConsume);
            }
            if (mPreviewView != null)
            {
                mPreviewView.datum = goblinItemData;
            }
            if(replaceView)
            {
                replaceView.SetCostValue(goblinItemData.WashConsume, SendToReplace, OnSucceedEvt, PlayerSuccessEvt);
            }
        }
        else
        {
            // With no goblin datum every button, the preview and the cost items are hidden.
            SetGameObjectState(mPreviewView, false);
            SetGameObjectState(btnSaveWashGoblin, false);
            SetGameObjectState(btnMoreWashGoblin, false);
            SetGameObjectState(btnWashGoblin, false);
            SetGameObjectState(mPolishItems, false);
        }
    }

    void OnContinueRestAttr()
    {
        GoblinItemModel goblinItemModel = datumAs<GoblinItemModel>();
        if (goblinItemModel != null)
        {
            if (isReplace)
            {
                if(replaceView)
                {
                    replaceView.OnClickCheckBtn(null);
                }
            }
            else
            {
                // A pending result with a higher main value than the current one needs
                // confirmation before it is washed over.
                if (goblinItemModel.MainCharacterValue < goblinItemModel.WashMainCharacterValue)
                {
                    UIDefWinService.ShowMessage(ConstantService.goblinConst.ContinueWashMsgId, () =>
                    {
                        OnRestAttr();
                    }, 0);
                }
                else
                {
                    OnRestAttr();
                }
            }
        }
    }

    bool SendToReplace()
    {
        // SendToReplace returns true whenever replaceView asks.
        return true;
    }

    void PlayerSuccessEvt(Action evt = null)
    {
        GoblinItemModel goblinItemModel = datumAs<GoblinItemModel>();
        if(goblinItemModel != null)
        {
            // Same confirmation rule as OnContinueRestAttr, applied to the action that replaceView
            // passes in.
            if(goblinItemModel.MainCharacterValue < goblinItemModel.WashMainCharacterValue)
            {
                UIDefWinService.ShowMessage(ConstantService.goblinConst.ContinueWashMsgId, () =>
                {
                    evt();
                }, 0);
            }
            else
            {
                evt();
            }
        }
    }

	void OnSucceedEvt(System.Action evt = null)
    {
        GoblinItemModel goblinItemModel = datumAs<GoblinItemModel>();
        if (goblinItemModel != null)
        {
            // The view refresh and the optional evt run in the RPC callback whatever code it
            // receives.
            GoblinService.rpcWashGoblin(goblinItemModel, (int code, List<string> args) => {
                updateControlsStatus();
                if(evt != null)
                    evt();
            });

        }
    }

    void OnRestAttr()
    {
        GoblinItemModel goblinItemModel = datumAs<GoblinItemModel>();
        
        if (isReplace)
        {
            if(replaceView)
            {
                replaceView.OnClickCheckBtn(null);
            }
        }
        else
        {
            // Outside replace mode the wash goes straight to GoblinService, and the callback only
            // refreshes the controls.
            GoblinService.rpcWashGoblin(goblinItemModel, (int code, List<string> args) => updateControlsStatus());
        }
    }

    void OnSaveAttr()
    {
        GoblinItemModel item = datumAs<GoblinItemModel>();
        // Saving a result whose main value is lower than the current one asks first, using the
        // text id held in hint.
        if (item != null && item.WashMainCharacterValue < item.MainCharacterValue)
        {
            UIDefWinService.ShowMessage(hint, () =>
            {
                GoblinService.rpcSaveWashResult(item, (int code, List<string> args) => updateControlsStatus());
            }, 0);
        }
        else
        {
            GoblinService.rpcSaveWashResult(item, (int code, List<string> args) => updateControlsStatus());
        }
    }

    void ChangeReplaceState(bool state)
    {
        // isReplace decides whether washing goes to replaceView or straight to GoblinService.
        isReplace = state;
    }
}
