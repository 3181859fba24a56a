/// <summary>
/// One player in a friend list (contacts of a relation type, recent talks): name and level; a click
/// tells the page which friend was picked, its extend button opens the window's menu of that player.
/// </summary>
public class FriendWin_FriendItem : ListItemView
{
    public LabelModel nameLab;
    public LabelModel levelLab;
    public ButtonModel extendBtn;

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
        SetViewLiteDatum(extendBtn, fm);
    }

    protected override void OnClick()
    {
        base.OnClick();
        NotifyFragment("OnClickFriendItem", liteDatum as FriendModel);
    }
}
