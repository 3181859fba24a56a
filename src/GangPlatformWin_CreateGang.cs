/*
 * Panel for creating a gang. Awake builds the cost info from Formula and hooks NameInputChange to
 * the name field's onChange; DoOnDestroy removes that hook. DoEnable fills in the default
 * declaration and strips newlines from the name, and Start shows the cost against the player's
 * holdings. The create button validates the name and the items held before a confirm dialog sends
 * the request.
 */
using System.Collections.Generic;

public class GangPlatformWin_CreateGang : UIViewModelBase
{
    public UIInput inputName;
    public UIInput inputEnounce;
    public CoinPanel consume;
    public CoinPanel have;

    ItemInfoModel itemInfo;

    public int defaultEnounceTxtId = 290026;//默认宣言
    public int sensitiveTxtId = 290033;//敏感字提示
    public int longNameTxtId = 290034;
    public int noTeamGotoId = (int)GameDefine.eBtnGotoId.GANG_GANG_LIST_WIN;//无队伍之前的跳转id

    protected override void Awake()
    {
        base.Awake();

        itemInfo = new ItemInfoModel(Formula.FMA_CREATE_LEAGUE_COST_ITEM_ID, Formula.FMA_CREATE_LEAGUE_COST);
        EventDelegate.Add(inputName.onChange, NameInputChange);

        if(inputName != null)
            inputName.characterLimit = Formula.FMA_LEAGUE_NAME_COUNT_MAX * 2;
    }
    protected override void DoEnable()
    {
        inputEnounce.value = SysDefService.GetTextStrById(defaultEnounceTxtId);
        NameInputChange();
        base.DoEnable();
    }
    protected override void Start()
    {
        base.Start();
        UIPropService.SetCoinConsumeAndHave(consume, have, itemInfo, false);
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        EventDelegate.Remove(inputName.onChange, NameInputChange);
    }

    /// <summary>
    /// The checks run in order and stop at the first failure: empty name, any digit, too few cost
    /// items, then the word filter.
    /// </summary>
    void OnClickCreateGangBtn(ButtonModel btn)
    {
        //检查输入
        if (string.IsNullOrEmpty(inputName.value.Trim()))
        {
            UIDefWinService.ShowPopHintByTextId(290030);
            return;
        }
        //检查消费
        char[] valueArray = inputName.value.Trim().ToCharArray();
        int tempInt;
        // Each character is parsed on its own, so any digit rejects the name; 'Wolf7' fails at
        // '7'.
        for (var i = 0; i < valueArray.Length; i++)
        {
            if (int.TryParse(valueArray[i].ToString(), out tempInt))
            {
                UIDefWinService.ShowPopHintByTextId(481012);
                return;
            }
        }
        if (PackageService.GetItemCountById(Formula.FMA_CREATE_LEAGUE_COST_ITEM_ID) < Formula.FMA_CREATE_LEAGUE_COST)
        {
            UIDefWinService.ShowPopHintByTextId(10023, new List<object>() { itemInfo.GetItemName() });
            return;
        }
        //过滤
        var filterStr = inputName.value.Trim();

        if (UtilityService.WordFilter != null)
        {
            // A true result from filter counts as sensitive text and stops creation.
            if (UtilityService.WordFilter.filter(filterStr, out filterStr))
            {
                UIDefWinService.ShowPopHintByTextId(sensitiveTxtId);
                return;
            }
        }

        //是否确认建立
        string message = string.Empty;
        var tm = SysDefService.GetTMById(290032);
        if (tm != null)
        {
            // The dialog shows the untrimmed name, while the request sends the trimmed one.
            message = tm.GetFinalText(new List<object>() {itemInfo.GetNumAndNameStr(), inputName.value.ToString() });
        }
        UIDefWinService.ShowMessage(message, (win) =>
        {
            if (win.modelResult == WindowModel.ModalResult.mrOK)
            {
                //创建战盟
                var enounce = inputEnounce.value.Trim();

                // A blank declaration falls back to the default text.
                if (string.IsNullOrEmpty(enounce))
                    enounce = SysDefService.GetTextStrById(defaultEnounceTxtId);

                GameFacade.QuestCreateLeague(inputName.value.Trim(), enounce);
            }
        });
    }

    /// <summary>
    /// Strips newline characters, so "Red\nFox" becomes "RedFox". Also called from DoEnable.
    /// </summary>
    void NameInputChange()
    {
        var replaceValue = inputName.value.Replace("\n", string.Empty);
        SetInputValue(inputName, replaceValue);
    }
}
