/*
 * Extends the package item cell so the count label is always shown. The name and the friend-degree
 * value appear only when their flags are set, and both flags default to false. A click passes the
 * item to the parent window's OnSendItemClicked.
 */
using UnityEngine;

public class FriendSendGiftWin_SendItem : Package_PropItem
{
    public ToggleModel toggle;
    public bool isShowName = false;
    public bool isShowDegreeOfFriend = false;
    public LabelModel friendLabel;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        if (datum == null)
            return;

        ItemModelBase info = (ItemModelBase)datum;

        NGUITools.SetActive(mNumLab.gameObject, true);

        SetCount(info.count);

        SetName();

        SetDegreeOfFriend(info);
    }

    public void SetName()
    {
        if (isShowName) {
            mNameLab.SetText(datum.nameId);
        }
        mNameLab.gameObject.SetActive(isShowName);
    }

    public void SetDegreeOfFriend(ItemModelBase im)
    {
        // The label is shown whenever the flag is set, but for noSend items its text is left as it
        // was.
        if (isShowDegreeOfFriend && im.giftType != ItemGiftType.noSend)
        {
            friendLabel.SetText(200017, im.FriendCount); 
        }
        friendLabel.gameObject.SetActive(isShowDegreeOfFriend);
    }

    protected override void OnClick()
    {
        NotifyParentWin("OnSendItemClicked", (ItemModelBase)datum);
    }
}
