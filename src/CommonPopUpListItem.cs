/*
 * One option row: SetBtn shows the text and stores the option's index on the button, and a click
 * sends that button to the parent's OnBtnClicked.
 */
using UnityEngine;

public class CommonPopUpListItem : UIViewModelBase
{
    public LabelModel lbl;
    public ButtonModel btn;

    public void SetBtn(string text, int memId)
    {
        lbl.SetTextByStr(text);
        btn.memId = memId;
    }

    protected override void OnClick()
    {
        NotifyParentWin("OnBtnClicked", btn);
    }
}
