/*
 * Window for renaming the gang at an item cost. On enable it ensures itemInfo describes the
 * configured cost item and amount, shows the cost against the amount owned, and clears the input.
 * Pressing rename runs its checks in order: empty text, word filter, any digit character,
 * insufficient items. It then shows a confirmation built from text 290204, sends the rename
 * request only after OK, and closes on success.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangReNameWin : WindowModel
{
    public UIInput input;
    public CoinPanel totalPrice;//改名总花费
    public CoinPanel curHave;//当前拥有

    private ItemInfoModel itemInfo;

    protected override void Awake()
    {
        base.Awake();
        if (input == null) return;
        EventDelegate.Add(input.onChange, inputChange);
        input.characterLimit = Formula.FMA_LEAGUE_NAME_COUNT_MAX * 2;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        EventDelegate.Remove(input.onChange, inputChange);
    }

    protected override void DoEnable()
    {
        // itemInfo is rebuilt only when missing or when its item id differs from the configured
        // cost item; otherwise the existing instance is reused.
        if (itemInfo == null || itemInfo.itemId != Formula.FMA_SET_LEAGUE_NAME_COST_ITEM_ID)
        {
            itemInfo = new ItemInfoModel(Formula.FMA_SET_LEAGUE_NAME_COST_ITEM_ID, Formula.FMA_SET_LEAGUE_NAME_COST);
        }
        this.SetConsume();
        SetInputValue(this.input, string.Empty);

        base.DoEnable();
    }

    void SetConsume()
    {
        if (this.itemInfo != null)
        {
            UIPropService.SetCoinConsumeAndHave(this.totalPrice, this.curHave, this.itemInfo, false, true);
        }
    }

    void OnClickReNameBtn(ButtonModel btn)
    {
        string context = this.input.value.Trim();
        if (string.IsNullOrEmpty(context))
        {
            UIDefWinService.ShowPopHintByTextId(290030);
            return;
        }
        if (UtilityService.WordFilter != null && UtilityService.WordFilter.filter(context, out context))
        {
            UIDefWinService.ShowPopHintByTextId(10139);
            return;
        }
        // Each character is parsed on its own, so a name like "abc1" is rejected at the "1".
        char[] array = context.ToCharArray();
        int val;
        for (int i = 0; i < array.Length; i++)
        {
            if (int.TryParse(array[i].ToString(), out val))
            {
                UIDefWinService.ShowPopHintByTextId(481012);
                return;
            }
        }
        // Checks the owned count directly so the hint appears before any confirmation dialog.
        if (PackageService.GetItemCountById(Formula.FMA_SET_LEAGUE_NAME_COST_ITEM_ID) < Formula.FMA_SET_LEAGUE_NAME_COST)
        {
            UIDefWinService.ShowPopHintByTextId(10023, new List<object>() { itemInfo.GetItemName() });
            return;
        }

        var str = string.Empty;
        var msgModel = SysDefService.GetTMById(290204);
        // If the text template or itemInfo is missing, the confirmation shows an empty string.
        if (msgModel != null && this.itemInfo != null)
        {
            str = msgModel.GetFinalText(new List<object>() { this.itemInfo.GetNumAndNameStr() });
        }
        UIDefWinService.ShowMessage(str, (win) =>
        {
            if (win.modelResult == WindowModel.ModalResult.mrOK)
            {
                GameFacade.QuestSetLeagueName(context, rsp =>
                {
                    var response = (GameSprotoType.game_c2s_set_league_name.response)rsp;
                    if (response.errno.Equals(0L))
                    {
                        UIDefWinService.ShowPopHintByTextId(290205);
                        CloseSelf();
                    }
                });
            }
        });
    }

    void inputChange()
    {
        // Only newlines are removed here; length is capped by the characterLimit set in Awake.
        string val = this.input.value.Replace("\n", string.Empty);
        SetInputValue(this.input, val);
    }
}
