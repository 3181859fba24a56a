/*
 * Lists the account's roles and, while there are fewer than Formula.FMA_MAX_ROLE_COUNT, appends
 * one null entry as an empty slot.
 */
using UnityEngine;


public class SelectRoleWin_RoleListBoardAdapter : AdapterBase
{
    protected override void OnOrganizeData()
    {
        if (GameStateService.account.roleList != null)
        {
            liteData = GameStateService.account.roleList.ConvertAll<LiteModelBase>(x => x);
            if (liteData != null && liteData.Count < Formula.FMA_MAX_ROLE_COUNT)
            {
                liteData.Add(null);
            }
        }
    }
}
