/*
 * One input-history cell: it shows the entry's text and reports a click to the parent window as
 * OnInputHistoryClicked.
 */
using UnityEngine;

public class ChatEmoLinkWin_InputHistory : UIViewModelBase
{
    public LabelModel text;
    public InputHistoryModel mhm;

    protected override void DoUpdateView()
    {
        // mhm is reassigned from the datum on every view update.
        mhm = this.liteDatumAs<InputHistoryModel>();
        if (mhm == null)
        {
            Debug.Log("输入历史为空！");
            return;
        }
        text.SetTextByStr( mhm.text);
    }

    #region implemented abstract members of UIViewModelBase

    protected override void OnClick()
    {
        //notify parent
        NotifyParentWin("OnInputHistoryClicked",  mhm);
    }
    #endregion
}
