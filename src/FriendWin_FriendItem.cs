/// <summary>
/// One player in a friend list (contacts of a relation type, recent talks): name and level; a click
/// tells the page which friend was picked.
/// </summary>
public class FriendWin_FriendItem : ListItemView
{
    public LabelModel nameLab;
    public LabelModel levelLab;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        FriendModel fm = liteDatum as FriendModel;
        ObjectLiteInfoModel info = fm != null ? fm.objLiteModel : null;
        if (info != null)
        {
            SetLabelData(nameLab, info.playerName);
            SetLabelData(levelLab, new System.Collections.Generic.List<object>() { info.playerLevel });
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        NotifyFragment("OnClickFriendItem", liteDatum as FriendModel);
    }
}
