/*
 * Voice-menu entry that shows the bound ChatVoiceMenuModel's icon and, on click, hands the stored
 * model to the chat window's channel handler.
 */
using UnityEngine;

public class MainWin_VoiceChoiceItem : UIViewModelBase
{
    public UISprite _myIcon;
    public MainWin_Chat mainWin_chat;
    private ChatVoiceMenuModel _myModel;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        _myModel = this.liteDatumAs<ChatVoiceMenuModel>();
        if (_myModel != null)
        {
            _myIcon.spriteName = _myModel.icon;
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        if (mainWin_chat != null)
        {
            mainWin_chat.OnChannelBtnClicked(_myModel);
        }
    }
}
