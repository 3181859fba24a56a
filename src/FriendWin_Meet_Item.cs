using System.Collections.Generic;

/// <summary>
/// One player found by the search of the meet page: head, name and level. A click tells the page,
/// which shows the chat with that player while the item's toggle is on.
/// </summary>
public class FriendWin_Meet_Item : ListItemView
{
    public UISprite headIcon;
    public LabelModel nameLab;
    public LabelModel levelLab;
    public ToggleModel toggle;

    /// <summary>
    /// The friend model of the player this entry shows.
    /// </summary>
    public FriendModel curData
    {
        get
        {
            FriendModel fm = liteDatum as FriendModel;
            if (fm != null)
            {
                return fm;
            }
            FriendMeetLiteModel meet = liteDatum as FriendMeetLiteModel;
            return meet != null ? Singleton<FriendService>.instance.GetFriendModel(meet.uid) : null;
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        FriendModel fm = curData;
        ObjectLiteInfoModel info = fm != null ? fm.objLiteModel : null;
        if (info != null)
        {
            SetSprite(headIcon, info.GetPlayerIcon(false));
            SetLabelData(nameLab, info.playerName);
            SetLabelData(levelLab, new List<object>() { info.playerLevel });
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        NotifyFragment("OnClickMeetItem", this);
    }
}
