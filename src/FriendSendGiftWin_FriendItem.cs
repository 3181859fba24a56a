/*
 * Shows a friend's name in a list row and, on click, passes that friend to the parent window's
 * OnFriendClicked.
 */
using UnityEngine;

public class FriendSendGiftWin_FriendItem : UIViewModelBase
{
    public UISprite playerIcon;
    public LabelModel playerLevel;
    public LabelModel playerName;
    public UISprite careerIcon;
    public LabelModel playerCareer;

    private FriendModel fm;

    protected override void DoUpdateView()
    {
        // Caching fm here means OnClick sends the friend from the last view update, and a missing
        // friend is only logged.
        fm = liteDatumAs<FriendModel>();

        if (fm == null)
        {
            Debug.Log("好友数据不存在！");
            return;
        }
        if (fm.objLiteModel != null) playerName.SetTextByStr(fm.objLiteModel.playerName);
    }

    protected override void OnClick()
    {
        if (fm == null)
        {
            Debug.Log("好友数据不存在！");
            return;
        }

        NotifyParentWin("OnFriendClicked", fm);
    }
}
