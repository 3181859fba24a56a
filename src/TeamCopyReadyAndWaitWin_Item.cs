/*
 * One row of the ready-check list, showing a member's avatar, career icon, level, name and career
 * name from the group member info, plus a ready mark.
 */
using UnityEngine;

public class TeamCopyReadyAndWaitWin_Item : UIViewModelBase
{
    public UISprite head;
    public UISprite career;
    public LabelModel lvLab;
    public UISprite alreadyReady;
    public LabelModel nameLab;
    public LabelModel careerLab;



    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var model = this.datumAs<TeamCopyMemberModel>();
        if (model != null)
        {
            var memberInfo = model.GetGroupMemberInfo();
            if (memberInfo != null)
            {
                var iconModel = ZoneObjectService.GetHeadIconByCfgId(memberInfo.curHeadIconID);
                // Null icon or career definitions fall back to an empty sprite name.
                SetSprite(head, iconModel != null ? iconModel.GetIconBySize(false): string.Empty);
                SetSprite(career, memberInfo.careerDef != null ? memberInfo.careerDef.iconOnHead : string.Empty);
                lvLab.SetTextByStr(memberInfo.lv.ToString());
                nameLab.SetTextByStr(memberInfo.playerName);
                careerLab.SetText(memberInfo.careerDef != null ? memberInfo.careerDef.nameText : null);
            }
            // The ready mark is updated even when the group member info is missing.
            alreadyReady.gameObject.SetActive(model.isOk());
        }
    }

}
