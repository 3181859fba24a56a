/// <summary>
/// Row for one permission group: shows the group name and hands the group's cfgId to the nested
/// adapter, which lists that group's permissions.
/// </summary>
public class GangSetRightWin_RightGroup_Item : ListItemView
{
    public LabelModel titleLab;
    public GangSetRightWin_Right_Adapter adapter;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var groupCfgModel = this.liteDatumAs<PlayerGangRightGroupCfgModel>();
        if (groupCfgModel != null)
        {
            SetLabelData(this.titleLab, groupCfgModel.nameTxt);
            adapter.SetParam(groupCfgModel.cfgId);
        }
    }
}
