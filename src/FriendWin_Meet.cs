/*
 * Find-players tab: opening it asks the server for a recommended list with an empty query, while
 * the search button sends the typed text. Both replies go through SearchResponse, which picks the
 * empty-result placeholder, sets the tip, hides the chat pane, then refreshes the list and
 * reselects the last chosen row. Row buttons add a friend, asking for confirmation first when that
 * player is an enemy, or remove an enemy through the delete request.
 */
using UnityEngine;

public class FriendWin_Meet : FragmentModel
{
    public UIInput input;
    public LabelModel tipsLab;
    public GameObject noSearchContentGo;
    public GameObject noRecommendContentGo;
    public GameObject noSelItemGo;
    public FriendWin_Meet_Item_Adapter adapter;
    public FriendWin_ChatContent chatContent;

    private FriendModel mLastSel;

    protected override void  Awake()
    {
        base.Awake();

        if (input != null)
        {
            // Typed input is capped at the formula's name length.
            input.characterLimit = Formula.FMA_NAME_LEN;
        }
    }

    public void OpenMeet()
    {
        SetGameObjectState(chatContent, false);
        // The callback ignores isAuto, refreshes and reselects, then SearchResponse(false) repeats
        // both along with the placeholder and tip updates.
        Singleton<FriendService>.instance.SearchPlayerListToSer(0, string.Empty, true, (isAuto)=>
        {
            adapter.Refresh();
            adapter.SelectItem(mLastSel);
            SearchResponse(false);
        });
    }

    private void SearchResponse(bool isSearch)
    {
        if (Singleton<FriendService>.instance.gMeetFriends.Count == 0)
        {
            // With no results, a search shows only the no-search placeholder and the opening
            // request only the no-recommend one.
            SetGameObjectState(noSearchContentGo, isSearch);
            SetGameObjectState(noRecommendContentGo, !isSearch);
        }
        else
        {
            SetGameObjectState(noSearchContentGo, false);
            SetGameObjectState(noRecommendContentGo, false);
        }

        SetLabelData(tipsLab, isSearch ? 200024 : 200025);
        // After every reply the pane is hidden and the no-selection object shown, even while a row
        // stays selected.
        _SetContentState(false);
        adapter.Refresh();
        adapter.SelectItem(mLastSel);
    }

    private void OnClickSearchBtn(ButtonModel btn)
    {
        if (string.IsNullOrEmpty(input.value))
        {
            // 无昵称
            UIDefWinService.ShowPopHintByTextId(200028);
            return;
        }

        // Numeric text such as "12345" is sent as 12345 along with the string; any other text is
        // sent as 0 along with the string.
        Singleton<FriendService>.instance.SearchPlayerListToSer(MathHelper.IsNumber(input.value) ? MathHelper.TransStrToInt(input.value) : 0, input.value, false, SearchResponse);
    }

    private void OnClickAddFriendBtn(ButtonModel btn)
    {
        if (btn == null) return;
        FriendModel fm = btn.liteDatum as FriendModel;

        if (fm != null)
        {
            // A player that CanAddFriend rejects gets a hint and no request.
            if (Singleton<FriendService>.instance.CanAddFriend(fm))
            {
                if (fm.isEnemy)
                {
                    // For an enemy, the add request is sent only from the confirmation's OK
                    // callback.
                    System.Action _okCb = () =>
                    {
                        Singleton<FriendService>.instance.AddFriendToSer(fm.uid);
                    };
                    UIDefWinService.ShowMessage(200100, _okCb);
                }
                else
                {
                    Singleton<FriendService>.instance.AddFriendToSer(fm.uid);
                }
            }
            else
            {
                UIDefWinService.ShowPopHintByTextId(200030);
            }
        }
    }
    private void OnClickRemoveEnemyBtn(ButtonModel btn)
    {
        if (btn == null) return;
        FriendModel fm = btn.liteDatum as FriendModel;
        if (fm != null)
        {
            Singleton<FriendService>.instance.DelFriendToSer(fm.uid);
        }
    }

    private void OnClickMeetItem(FriendWin_Meet_Item item)
    {
        if (item != null)
        {
            mLastSel = item.curData;
            SetViewLiteDatum(chatContent, item.curData);
            // A row with no toggle, or with its toggle off, hides the pane and shows the
            // no-selection object.
            _SetContentState(item.toggle != null && item.toggle.value);
        }
    }

    private void _SetContentState(bool state)
    {
        SetGameObjectState(chatContent, state);
        SetGameObjectState(noSelItemGo, !state);
    }
}
