/*
 * When GroupService reports a newly added group and the local player is in a group but not its
 * leader, opens the group window.
 */
using UnityEngine;



public class UICommonService : Singleton<UICommonService>
{
    public UICommonService()
    {

    }

    void Awake()
    {
        GroupService.instance.OnNewAddGroupEvts += OnNewAddGroup;
    }

    void Destory()
    {
        GroupService.instance.OnNewAddGroupEvts -= OnNewAddGroup;
    }

    void OnNewAddGroup()
    {
        if (GroupService.instance.myGroup != null && !GroupService.instance.myGroup.bLeader)
        {
            UIDefWinService.OpenGroup();
        }
    }
}
