/*
 * Child views report the chosen friend through OnFriendClicked and the chosen item through
 * OnSendItemClicked, and the send button gifts that item once both are set. A label and a slider
 * show how many items have been sent against the formula maximum. They refresh at Start and on
 * each change to the friend set, and the handler is removed on destroy.
 */
using UnityEngine;

public class FriendSendGiftWin : WindowModel
{
    private FriendModel fm;
    private ItemModelBase im;

    public LabelModel SendCount;
    public UISlider SendSlider;

    protected override void Start()
    {
        base.Start();

        UpdateSendCount();

        SetService.gFriendModelSet.onDataChangeEvts += UpdateSendCount;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gFriendModelSet.onDataChangeEvts -= UpdateSendCount;
    }

    private void UpdateSendCount()
    {
        SendCount.SetTextByStr(string.Format("{0}/{1}", Singleton<FriendService>.instance.SendItemCount, Formula.FMA_FRIEND_SEND_ITEM_MAX));
        // Float division gives the fill ratio, e.g. 3 sent of a maximum of 10 gives 0.3.
        SendSlider.value = (float)Singleton<FriendService>.instance.SendItemCount / (float)Formula.FMA_FRIEND_SEND_ITEM_MAX;
    }

    public void OnFriendClicked(FriendModel friend)
    {
        fm = friend;
    }

    public void OnSendItemClicked(ItemModelBase item)
    {
        im = item;
    }

    private void OnSendGiftBtnClicked(ButtonModel btn)
    {
        // Each missing choice shows its own hint and returns before any request is made.
        if (fm == null)
        {
            UIDefWinService.ShowPopHintByTextId(200063);
            return;
        }

        if (im == null)
        {
            UIDefWinService.ShowPopHintByTextId(200064);
            return;
        }

        // The count of gifts given comes with the role's social data, asked for again once one is given.
        GameFacade.QuestSendItem(fm.uid, im.uid, rsp =>
        {
            // A nonzero errno skips the refresh, so the shown count stays as it was.
            if (((GameSprotoType.game_c2s_social_send_item.response)rsp).errno == 0)
                Singleton<FriendService>.instance.GetFriendListToSer();
        });
    }
}
