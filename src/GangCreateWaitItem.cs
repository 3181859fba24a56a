/// <summary>
/// One member row of the gang creation wait list. From the bound GangCheckMemberModel it looks up
/// the group member for head icon, level, name and career. Without a career definition it falls
/// back to an empty icon and null career text. It shows the ready mark when requestStatus is 1.
/// </summary>
public class GangCreateWaitItem : UIViewModelBase
{
    public UISprite head;

    public LabelModel lvLab;

    public UISprite alreadyReady;

    public LabelModel nameLab;

    public LabelModel careerLab;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        GangCheckMemberModel model = datumAs<GangCheckMemberModel>();
        if(model != null)
        {
            GameGroupMemberModel member = model.GetGroupMemberInfo();
            if(member != null)
            {
                head.spriteName = member.careerDef != null ? member.careerDef.getPlayerIcon(member.sex, true) : string.Empty;
                lvLab.SetTextByStr(member.lv.ToString());
                nameLab.SetTextByStr(member.playerName);
                careerLab.SetText(member.careerDef != null ? member.careerDef.nameText : null);
            }
            alreadyReady.gameObject.SetActive(model.requestStatus == 1);
        }
    }
}
