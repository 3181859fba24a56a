/*
 * Drives the equipment recast panel. Each view update passes the bound equipment to both attribute
 * sub-views, switches widgets and buttons from its recast flags, and gives the recast cost plus
 * three callbacks to the replace-cost view. Manual recast and save send requests through
 * GameFacade; a successful response merges the returned item through ItemService and the panel
 * refreshes. Auto recast runs a named coroutine that requests a recast each round until the auto
 * condition is met, the cost can't be paid, or StopAutoRecast clears isOnAutoRecast. Switching to
 * a different equipment uid, or disabling the panel, stops that loop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

///透过信息页面
public class EquipmentForgeWin_Recast : UIViewModelBase
{
    public EquipmentForgeWin_Recast_Attr attr;
    public EquipmentForgeWin_Recast_Attr newAttr;

    public UIWidget canRecastWidget;
    public UIWidget noEquipWidget;
    public UIWidget noCanRecastWidget;
    public ButtonModel recastBtn;
    public ButtonModel saveBtn;
    public ButtonModel continueBtn;
    public ButtonModel autoRecastBtn;
    public ButtonModel stopAutoRecastBtn;
    public ConsumeItem consume;
    public UISprite clickAutoSprite;
    public EquipmentForgeWin_Recast_EntryAdapter entryAdapter;
    public ReplaceCostItemView replaceView;
    public UIEffectModel saveEffect;

    [SerializeField]
    int checkCondType = 1; // 0背包满 1靛蓝数量未达上限 2靛蓝数量达上限

    public GameObject autoGO;
    public GameObject manualGo;

    /// <summary>
    /// True while the auto loop should keep going; DoAutoRecast checks it at the top of every
    /// round, so clearing it ends the loop even between rounds.
    /// </summary>
    private bool isOnAutoRecast;
    /// <summary>
    /// Chooses the auto or the manual layout; OnClickChoseAutoRecast refuses to clear it while an
    /// auto recast is running.
    /// </summary>
    private bool gotoAutoRecast;
    /// <summary>
    /// When set, the recast and continue clicks go through replaceView's check instead of the
    /// direct cost check; only ChangeReplaceState assigns it.
    /// </summary>
    private bool isReplace;
    /// <summary>
    /// Lets DoUpdateView tell a switch to another item apart from a refresh of the same one.
    /// </summary>
    private PlayerEquipmentModel lastEquip;

    protected override void Awake()
    {
        base.Awake();
        NotifyParentWin("OnAddUIview", this);
    }

    protected override void DoEnable()
    {
        base.DoEnable();

        Refresh();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // Both sub-views get the same equipment; each one's isNewAttr flag decides whether it
        // shows the current values or the pending recast values.
        if (attr != null)
            attr.datum = datum;

        if (newAttr != null)
            newAttr.datum = datum;

        var equip = datum as PlayerEquipmentModel;
        // The auto loop stops only when the identity changes: rebinding uid A after a recast keeps
        // it running, while moving from A to B, or to or from null, stops it.
        if (lastEquip == null || equip == null || lastEquip.uid != equip.uid)
        {
            lastEquip = equip;
            StopAutoRecast();
        }
        // The three widgets are mutually exclusive: no equipment, recastable, or not recastable.
        SetGameObjectState(canRecastWidget, equip != null && equip.isCanRecast);
        SetGameObjectState(noEquipWidget, equip == null);
        SetGameObjectState(noCanRecastWidget, equip != null && !equip.isCanRecast);

        // isRecast marks a pending recast result, which swaps the recast button for save and
        // continue.
        SetGameObjectState(recastBtn, equip != null && !equip.isRecast);
        SetGameObjectState(saveBtn, equip != null && equip.isRecast);
        SetGameObjectState(continueBtn, equip != null && equip.isRecast);

        // Only the first cost entry is shown; a missing or empty cost list shows null.
        SetViewLiteDatum(consume, equip != null && equip.recastConsume != null && equip.recastConsume.Count > 0 ? equip.recastConsume[0] : null);

        SetAutoOrManualRecast();
        if (replaceView)
            replaceView.SetCostValue(equip != null ? equip.recastConsume : null, CheckRecastCond, OnSucceedEvt, OnPlayerSucceedEvt);
        // Runs after saveBtn was set from isRecast above, so saveBtn stays hidden during an auto
        // recast even when a result is pending.
        if (gotoAutoRecast)
            SetAutoRecastBtnState();
    }

    private void OnDisable()
    {
        // Clearing the loop state here also resets the auto buttons, so the panel reopens in the
        // stopped state.
        SetUIEffectState(saveEffect, false);
        StopAutoRecast();
    }

    private void OpenShowEntryRangeTips(ButtonModel btn)
    {
        UIDefWinService.OpenShowEntryWin(datum as PlayerEquipmentModel);
    }

    private void OnClickSaveBtn(ButtonModel btn)
    {
        var equip = datum as PlayerEquipmentModel;
        if (equip != null)
        {
            // A lower recast score (e.g. 90 against 100) shows message 140043 with the save as its
            // callback; an equal or higher score saves at once.
            if (equip.RecastScore < equip.TotalScore)
            {
                UIDefWinService.ShowMessage(140043, () => _QuestSave(equip.uid));
            }
            else
            {
                _QuestSave(equip.uid);
            }
        }
    }

    private void _QuestSave(string uid)
    {
        GameFacade.QuestEquipRecastReplace(uid, (Sproto.SprotoTypeBase rsp) =>
        {
            var response = (GameSprotoType.game_c2s_equip_recast_replace.response)rsp;
            // On errno 0 the returned item is merged and notified, then saveEffect plays; a
            // nonzero errno changes nothing.
            if (response.errno == 0)
            {
                if (response.HasEquip_item)
                {
                    PlayerEquipmentModel equip = ItemService.FindElseCreateEquipmentItem(response.equip_item);
                    if (equip != null)
                        equip.NotifyDatumChange();
                }
                SetUIEffectState(saveEffect, true);
            }
        });
    }


    private void OnClickContinueBtn(ButtonModel btn)
    {
        var equip = datum as PlayerEquipmentModel;
        if (equip != null)
        {
            if (isReplace)
            {
                if (replaceView)
                    replaceView.OnClickCheckBtn();
            }
            else
            {
                OperationResult result = PackageService.CheckOperationMeetCost(equip.recastConsume);
                if (result.success)
                {
                    // A pending result that scores higher (e.g. 120 against 100) shows message
                    // 140042 with the recast as its callback. OnClickRecastBtn has no such check
                    // because its button is visible only when no result is pending.
                    if (equip.RecastScore > equip.TotalScore)
                    {
                        UIDefWinService.ShowMessage(140042, () => _QuestRecast(equip.uid));
                    }
                    else
                    {
                        _QuestRecast(equip.uid);
                    }
                }
                else
                    UILogicService.ShowOperationResultTips(result);
            }
        }
    }

    private void OnClickRecastBtn(ButtonModel btn)
    {
        var equip = datum as PlayerEquipmentModel;
        if (equip != null)
        {
            if (isReplace)
            {
                if (replaceView)
                    replaceView.OnClickCheckBtn();
            }
            else
            {
                OperationResult result = PackageService.CheckOperationMeetCost(equip.recastConsume);
                if (result.success)
                {
                    _QuestRecast(equip.uid);
                }
                else
                    UILogicService.ShowOperationResultTips(result);
            }
        }
    }

    /// <summary>
    /// Always returns true. It is the condition callback handed to replaceView.
    /// </summary>
    private bool CheckRecastCond()
    {
        return true;
    }

    /// <summary>
    /// replaceView calls this before recasting. It applies the same higher-score check as the
    /// continue button, then runs evt, and does nothing when no equipment is bound.
    /// </summary>
    private void OnPlayerSucceedEvt(Action evt = null)
    {
        var equip = datum as PlayerEquipmentModel;
        if (equip != null)
        {
            if (equip.RecastScore > equip.TotalScore)
            {
                UIDefWinService.ShowMessage(140042, () => evt());
            }
            else
                evt();
        }
    }

    /// <summary>
    /// Works like _QuestRecast, except that evt runs after either outcome and, on success, after
    /// Refresh.
    /// </summary>
    private void OnSucceedEvt(Action evt = null)
    {
        var equip = datum as PlayerEquipmentModel;
        if (equip != null)
        {
            // Arms the entry effect before the request, so the adapter update that follows a
            // successful response plays it; a failed response disarms it.
            entryAdapter.ShowItemEffect(true);
            GameFacade.QuestEquipRecast(equip.uid, (Sproto.SprotoTypeBase rsp) =>
            {
                var response = (GameSprotoType.game_c2s_equip_recast.response)rsp;
                if (response.errno == 0)
                {
                    if (response.HasEquip_item)
                    {
                        PlayerEquipmentModel equip2 = ItemService.FindElseCreateEquipmentItem(response.equip_item); //在 NotifyDatumChange 中进行通知
                    }
                    Refresh();
                }
                else
                {
                    entryAdapter.ShowItemEffect(false);
                }
                if (evt != null)
                    evt();
            });
        }
    }

    /// <summary>
    /// evt runs only on errno 0 and before Refresh. On an error the auto loop's callback is
    /// skipped, so the loop simply goes on to its next round.
    /// </summary>
    private void _QuestRecast(string uid, Action evt = null)
    {
        entryAdapter.ShowItemEffect(true);
        GameFacade.QuestEquipRecast(uid, (Sproto.SprotoTypeBase rsp) =>
        {
            var response = (GameSprotoType.game_c2s_equip_recast.response)rsp;
            if (response.errno == 0)
            {
                if (response.HasEquip_item)
                {
                    PlayerEquipmentModel equip2 = ItemService.FindElseCreateEquipmentItem(response.equip_item); //在 NotifyDatumChange 中进行通知
                }
                if (evt != null)
                    evt();
                Refresh();
            }
            else
            {
                entryAdapter.ShowItemEffect(false);
            }
        });
    }

    ////  -----自动重铸-----
    private void OnClickAutoRecast(ButtonModel btn)
    {
        var equip = datum as PlayerEquipmentModel;
        if (equip != null && !isOnAutoRecast)
        {
            // Equipment that already meets the auto condition shows message 140110, and the loop
            // starts only inside its callback; otherwise it starts at once. The isOnAutoRecast
            // check above blocks a second start.
            if (EquipmentService.instance.CheckMeetAutoCondition(equip, checkCondType))
            {
                UIDefWinService.ShowMessage(140110, () =>
                {
                    isOnAutoRecast = true;
                    SetAutoRecastBtnState();
                    // Started by name, because StopAutoRecast stops it by the same string.
                    StartCoroutine("DoAutoRecast", equip);
                });
            }
            else
            {
                isOnAutoRecast = true;
                SetAutoRecastBtnState();
                StartCoroutine("DoAutoRecast", equip);
            }
        }
    }

    private void OnClickStopAutoRecast(ButtonModel btn)
    {
        StopAutoRecast();
    }

    private void StopAutoRecast()
    {
        isOnAutoRecast = false;
        StopCoroutine("DoAutoRecast");
        SetAutoRecastBtnState();
    }

    private void OnClickChoseAutoRecast(ButtonModel btn)
    {
        // Works as a three-way toggle: off becomes on; on while running shows hint 140099 and
        // stays on; on while idle becomes off.
        if (gotoAutoRecast == false)
        {
            gotoAutoRecast = true;
        }
        else if (isOnAutoRecast == true)
        {
            UIDefWinService.ShowPopHintByTextId(140099);
        }
        else
        {
            gotoAutoRecast = false;
        }
        SetAutoOrManualRecast();
    }

    private void OnClickOpenAutoRecastCondWin(ButtonModel btn)
    {
        var equip = datum as PlayerEquipmentModel;
        if (equip != null)
        {
            // The filter window can't be opened while the loop is running, because the loop reads
            // checkCondType every round.
            if (isOnAutoRecast)
            {
                UIDefWinService.ShowPopHintByTextId(140099);
                return;
            }
            UIDefWinService.OpenAutoCheckCondWin(checkCondType); // 刷新词条时的筛选条件
        }
    }

    /// <summary>
    /// Each round checks the cost and sends one recast, then waits. The response callback stops the
    /// loop with hint 140095 once the auto condition is met, or with cost tips when the next round
    /// can't be paid for.
    /// </summary>
    private IEnumerator DoAutoRecast(PlayerEquipmentModel equip)
    {
        while (isOnAutoRecast && equip != null)
        {
            OperationResult result = PackageService.CheckOperationMeetCost(equip.recastConsume);
            if (result.success)
            {
                _QuestRecast(equip.uid, () =>
                {
                    if (EquipmentService.instance.CheckMeetAutoCondition(equip, checkCondType))
                    {
                        UIDefWinService.ShowPopHintByTextId(140095);
                        StopAutoRecast();
                    }
                    else
                    {
                        OperationResult result1 = PackageService.CheckOperationMeetCost(equip.recastConsume);
                        if (!result1.success)
                        {
                            UILogicService.ShowOperationResultTips(result1);
                            StopAutoRecast();
                        }
                    }
                });
            }
            else
            {
                UILogicService.ShowOperationResultTips(result);
                StopAutoRecast();
            }
            // The constant is in milliseconds, so a value of 500 waits 0.5 seconds.
            yield return new WaitForSeconds(Formula.FMA_AUTO_RECAST_WAIT_TIME / 1000f);
        }
    }

    private void SetAutoOrManualRecast()
    {
        SetGameObjectState(autoGO, gotoAutoRecast);
        SetGameObjectState(manualGo, !gotoAutoRecast);
        SetGameObjectState(clickAutoSprite, gotoAutoRecast);
        // replaceView shows only in manual mode.
        SetGameObjectState(replaceView, !gotoAutoRecast);
    }

    private void SetAutoRecastBtnState()
    {
        PlayerEquipmentModel equip = datum as PlayerEquipmentModel;
        SetGameObjectState(autoRecastBtn, !isOnAutoRecast);
        SetGameObjectState(stopAutoRecastBtn, isOnAutoRecast);
        // Save stays hidden for the whole auto loop, whatever the value of isRecast.
        SetGameObjectState(saveBtn, !isOnAutoRecast && equip != null && equip.isRecast);
    }
    ////  -----自动重铸-----
    private void ChangeReplaceState(bool state)
    {
        isReplace = state;
    }
}
