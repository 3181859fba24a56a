/*
 * Converts one item into another a chosen number of times. OnOpen turns cmdArgs1 into an item id
 * and finds or creates the exchange model for it. DoUpdateView sets up the number input, and every
 * change of that number runs _SetExchangeValue. That method clamps the count into curTimes and
 * shows the cost and gain. The exchange button uses curTimes, checks the held count again and
 * closes only when the server reply has errno 0.
 */
using UnityEngine;
using System.Collections.Generic;

public class CoinExchangeWin : WindowModel
{
    public int minTimes = 1;
    public LabelModel tipsLab;
    public LabelModel needCoinLab;
    public UISprite needCoinIcon;
    public LabelModel getCoinLab;
    public UISprite getCoinIcon;
    public NumberInputView  numberInput;

    /// <summary>
    /// Label color id for a cost the player can pay; unMeetColorId is used when the held count is
    /// short.
    /// </summary>
    public int meetColorId = 17;
    public int unMeetColorId = 25;

    /// <summary>
    /// Clamped exchange count; the exchange button multiplies cost by this value.
    /// </summary>
    private int curTimes;

    protected override void Awake()
    {
        base.Awake();
        if(numberInput != null)
        {
            numberInput.onNumberChanged += _SetExchangeValue;
        }
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        if (numberInput != null)
        {
            numberInput.onNumberChanged -= _SetExchangeValue;
        }
    }

    void OnOpen()
    {
        int itemId = MathHelper.TransStrToInt(intent.cmdArgs1);
        // The parsed id is passed for both arguments of the lookup.
        liteDatum = SetService.FindElseCreateExchangeItemModel(itemId, itemId);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        ExchangeItemModel exchangeItemModel = liteDatum as ExchangeItemModel;
        if (exchangeItemModel != null)
        {
            SetLabelData(tipsLab, exchangeItemModel.tipsText);
            UIService.SetIcon(needCoinIcon, exchangeItemModel.needItemCfg != null ? exchangeItemModel.needItemCfg.icon : string.Empty);
            UIService.SetIcon(getCoinIcon, exchangeItemModel.getItemCfg != null ? exchangeItemModel.getItemCfg.icon : string.Empty);
            // The input's third argument is the smaller of the held count of the needed item and
            // maxTims, e.g. 7 held with maxTims 5 gives 5.
            numberInput.SetValue(minTimes, minTimes, PackageService.GetItemCountById(exchangeItemModel.needItemId, itemBindType.all, true) > exchangeItemModel.maxTims ? exchangeItemModel.maxTims : PackageService.GetItemCountById(exchangeItemModel.needItemId, itemBindType.all, true));
            _SetExchangeValue();
        }
    }

    private void _SetExchangeValue()
    {
        // Raises the input to at least minTimes, then the next check caps it at maxTims, so
        // maxTims wins if it is below minTimes.
        curTimes = Mathf.Max((int)numberInput.curr, minTimes);
        ExchangeItemModel exchangeItemModel = liteDatum as ExchangeItemModel;
        if(exchangeItemModel != null)
        {
            curTimes = Mathf.Min(curTimes, exchangeItemModel.maxTims);
        }
        if(exchangeItemModel != null)
        {
            // Cost scales with the count: 10 per exchange at curTimes 3 costs 30, and with 25 held
            // the cost label takes unMeetColorId.
            int needCount = exchangeItemModel.needItemCount * curTimes;
            SetLabelData(needCoinLab, needCount.ToString());
            SetLabelData(getCoinLab, (exchangeItemModel.getItemCount * curTimes).ToString());
            SetLabelColor(needCoinLab, PackageService.GetItemCountById(exchangeItemModel.needItemId, itemBindType.all, true) < needCount ? unMeetColorId : meetColorId);
            SetLabelColor(getCoinLab, meetColorId);
        }
    }

    private void OnClickCancelBtn(ButtonModel btn)
    {
        CloseSelf();
    }

    private void OnClickExchangeBtn(ButtonModel btn)
    {
        ExchangeItemModel exchangeItemModel = liteDatum as ExchangeItemModel;
        if(exchangeItemModel != null)
        {
            int needCount = exchangeItemModel.needItemCount * curTimes;
            // The held count is checked again here because it may have changed since the labels
            // were drawn.
            if (PackageService.GetItemCountById(exchangeItemModel.needItemId, itemBindType.all, true) >= needCount)
            {
                GameFacade.ExchageMoney((int)exchangeItemModel.cfgId, curTimes, (rsp) =>
                {
                    GameSprotoType.game_c2s_exchage_money.response response = (GameSprotoType.game_c2s_exchage_money.response)rsp;
                    // On a nonzero errno the window stays open and no hint is shown.
                    if (response.errno == 0)
                    {
                        UIDefWinService.ShowPopHintByTextId(136003, null);
                        CloseSelf();
                    }
                });
            }
            else
            {
                // Hint 136002 takes the needed item's name, or an empty string when its config or
                // name is missing.
                UIDefWinService.ShowPopHintByTextId(136002, new List<object>() { exchangeItemModel.needItemCfg != null && exchangeItemModel.needItemCfg.nameText != null ? exchangeItemModel.needItemCfg.nameText.finalText : string.Empty });
            }
        }
    }
}
