/*
 * On open, requests the gang member list; the callback creates or updates one member model per
 * returned entry, keyed by role_uid.
 */
using System.Collections.Generic;
using UnityEngine;
using GameSprotoType;

public class SelfGangWin : WindowModel
{
	private void OnOpen()
    {
        GameFacade.QuestLeagueMemberList(GetLeagueMemberListCB);
    }

    // 请求帮派成员返回
    private void GetLeagueMemberListCB(List<league_member> list)
    {
        if (list == null)
            return;

        // The updates are wrapped between SaveBakeData and OnDataSaved on the same set; a null
        // list returns before either call runs.
        SetService.gPlayerGangMemberModelSet.SaveBakeData();

        for (int i = 0; i < list.Count; i++)
        {
            PlayerGangMemberModel model = SetService.FindElseCreatePlayerGangMemberModel(SetService.gPlayerGangMemberModelSet,
                list[i].role_uid);
            model.SetElseUpdateMemberInfo(list[i]);
        }

        SetService.gPlayerGangMemberModelSet.OnDataSaved();
    }
}
