/*
 * Window for editing the gang's announcement text, limited to maxCharCount characters with no line
 * breaks. Every input change strips newlines, truncates, and updates tipsLab with the remaining
 * character count. The submit handler trims, rejects empty or filtered text with a hint, then
 * sends the request and closes on success.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangModifyEnounceWin : WindowModel
{
    public UIInput input;
    public LabelModel tipsLab;

    public int maxCharCount = 75;

    protected override void Awake()
    {
        base.Awake();
        EventDelegate.Add(this.input.onChange, this.inputChange);
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        EventDelegate.Remove(this.input.onChange, this.inputChange);
    }

    protected override void DoEnable()
    {
        // Clearing and then running inputChange makes tipsLab show the full maxCharCount, e.g. 75,
        // before the base enable logic runs.
        SetInputValue(this.input, string.Empty);
        this.inputChange();
        base.DoEnable();
    }

    /// <summary>
    /// 从数据中获取信息
    /// </summary>
    private void _SetGangEnounce()
    {
        var gangmodel = Singleton<GangService>.instance.GetSelfGangModel();
        if (gangmodel != null)
        {
            SetInputValue(this.input, gangmodel.enounce);
        }
    }


    private void inputChange()
    {
        string val = this.input.value.Replace("\n", string.Empty);
        #region 重复的记录值在这里再设置一次
        SetInputValue(this.input, val);
        #endregion
        // Example: pasting 80 characters with maxCharCount 75 keeps the first 75, and the label
        // then shows 0.
        if (this.input.value.Length > this.maxCharCount)
        {
            SetInputValue(this.input, this.input.value.Substring(0, maxCharCount));
        }

        SetLabelData(this.tipsLab, new List<object>() { this.maxCharCount - this.input.value.Length });
    }

    private void OnClickModifyEnounceBtn(ButtonModel btn)
    {
        string context = this.input.value.Trim();
        if (string.IsNullOrEmpty(context))
        {
            UIDefWinService.ShowPopHintByTextId(290030);
            return;
        }
        // A true result from filter blocks submission; otherwise the out value replaces context
        // and is what gets sent.
        if (UtilityService.WordFilter != null && UtilityService.WordFilter.filter(context, out context))
        {
            UIDefWinService.ShowPopHintByTextId(10139);
            return;
        }
        GameFacade.QuestSetLeagueEnounce(context, rsp =>
        {
            var response = (GameSprotoType.game_c2s_set_league_enounce.response)rsp;
            if (response.errno.Equals(0L))
            {
                UIDefWinService.ShowPopHintByTextId(290304);
                CloseSelf();
            }
        });
    }
}
