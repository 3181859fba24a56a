/*
 * One role-list slot. With a PlayerRoleInfo it shows career icons, name and level, and reports
 * clicks to the parent's RoleItemClick. With no lite datum it hides that block, shows the add
 * button and ignores clicks.
 */
using UnityEngine;

public class SelectRoleWin_RoleItem : UIViewModelBase
{
    public UIWidget have;
    public UISprite careerIcon;
    public UISprite selCareerIcon;
    public LabelModel roleNameLab;
    public LabelModel roleLvLab;
    public ButtonModel addBtn;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var roleInfo = this.liteDatumAs<PlayerRoleInfo>();
        // 显示已拥有
        if (roleInfo != null)
        {
            CareerDef careerDef = roleInfo.careerDef;
            // Without a career definition the icons keep their previous sprites.
            if (careerDef != null)
            {
                careerIcon.spriteName = careerDef.iconRole;
                selCareerIcon.spriteName = careerDef.iconRoleSel;
            }
            roleNameLab.SetTextByStr(roleInfo.playerName);
            roleLvLab.SetTextByStr(roleInfo.playerLevel.ToString());
        }
        have.gameObject.SetActive(roleInfo != null);
        addBtn.gameObject.SetActive(roleInfo == null);
    }

    protected override void OnClick()
    {
        base.OnClick();
        if (liteDatum != null)
            NotifyParentWin("RoleItemClick", liteDatum);
    }
}
