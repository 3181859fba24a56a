/*
 * Role selection screen. On open it refreshes the role list, sizes the background line, simulates
 * a click on the view at the last selected role's index (0 if none) and reloads that role's login
 * scene. Logging in starts a first-entry role with its stored name, career and sex, or selects an
 * existing role by uid.
 */
using UnityEngine;
using GameSprotoType;

public class SelectRoleWin : WindowModel
{
    public int lineExtHeight;
    public int itemHeight;
    public int lineMaxRoleCount;

    public UISprite line;
    public AdapterBase roles;

    private PlayerRoleInfo mRoleInfo;

    private int roleCount
    {
        get { return GameStateService.account.roleCount; }
    }

    void OnOpen()
    {
        roles.Refresh();
        CalucLineHeight();
        int selIdx = mRoleInfo != null ? mRoleInfo.index : 0;

        UIViewModelBase trans = roles.GetViewByIndex(selIdx);
        if (trans != null)
        {
            trans.SimulationClickMast();
        }
        RoleItemClick(mRoleInfo);
    }

    void CalucLineHeight()
    {
        // The line is one row taller than the role count, capped at lineMaxRoleCount: with 2
        // roles, cap 4, itemHeight 100 and lineExtHeight 20, the height is 3*100+20 = 320.
        line.height = Mathf.Min(lineMaxRoleCount, roleCount + 1) * itemHeight + lineExtHeight;
    }

    public void SelectRoleLogin(ButtonModel btn)
    {
        if (mRoleInfo.isFirstEnter)
        {
            GameStateService.SetSelectRoleUid(mRoleInfo.uid);
            GameStateService.account.SelectFirstRole(mRoleInfo.playerName, mRoleInfo.playerCareer, mRoleInfo.playerSex);
        }
        else
            GameStateService.account.SelectRole(mRoleInfo.uid);
    }

    public void RoleItemClick(PlayerRoleInfo datum)
    {
        if (datum != null)
        {
            mRoleInfo = datum;
            GameStateService.gloginscenes.LoadSceneByCareer(0, mRoleInfo);
        }
    }


    void OnClickAddRoleBtn(ButtonModel btn)
    {
        if (btn != null)
        {
            GameStateService.CreateRole();
        }
    }

    void OnClickDelRoleBtn(ButtonModel btn)
    {
    }

    void OnBtnQuickClick(ButtonModel btn)
    {
        GameStateService.SelectServer();
    }
}
