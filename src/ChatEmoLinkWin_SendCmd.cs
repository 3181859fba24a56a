/*
 * A command button cell: it reports its serialized type to the parent window as OnSendCmdClicked,
 * where 0 is ignored.
 */
using UnityEngine;

public class ChatEmoLinkWin_SendCmd : UIViewModelBase
{
    [SerializeField]
    int type;
    protected override void OnClick()
    {
        base.OnClick();
        NotifyParentWin("OnSendCmdClicked",  type);
    }
}
