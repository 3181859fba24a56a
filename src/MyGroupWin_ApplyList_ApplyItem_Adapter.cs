/*
 * Feeds the join applicants in GroupService.gGameGroupMemberModelSet to the apply list, converting
 * each model to ModelBase. Between Awake and OnDestroy, it rebuilds whenever that set raises its
 * change event.
 */
using UnityEngine;

public class MyGroupWin_ApplyList_ApplyItem_Adapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();

        GroupService.gGameGroupMemberModelSet.onDataChangeEvts += Refresh;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        GroupService.gGameGroupMemberModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        data = GroupService.gGameGroupMemberModelSet.GetAllModels().ConvertAll((GameGroupMemberModel x) => 
            {
                return x as ModelBase; 
            });
    }
}
