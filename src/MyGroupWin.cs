/*
 * Group window with two tabs picked by toggles, refreshed whenever GroupService raises its group
 * data change event. On enable, it opens the apply tab when the member model set has entries and
 * the player leads the group; otherwise it opens the my-group tab. The apply tab's toggle is shown
 * only to the group leader.
 */
using UnityEngine;

public class MyGroupWin : WindowModel
{
	public UIToggle mMyGroupToggle;
	public UIToggle mApplyMemberToggle;

    protected override void Awake()
    {
        base.Awake();

        Singleton<GroupService>.instance.OnGroupDataChangeEvts += Refresh;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        Singleton<GroupService>.instance.OnGroupDataChangeEvts -= Refresh;
    }

	protected override void DoEnable()
	{
		base.DoEnable();
		
		bool bLeader = (Singleton<GroupService>.instance.myGroup != null && Singleton<GroupService>.instance.myGroup.bLeader);
		if (GroupService.gGameGroupMemberModelSet.count > 0 && bLeader)
		{
			mApplyMemberToggle.value = true;
		}
		else
		{
			mMyGroupToggle.value = true;
		}
	}

	// Use this for initialization
	protected override void Start()
	{
		base.Start();
		
		Refresh();
	}

	protected override void DoUpdateView()
	{
		base.DoUpdateView();

		bool bLeader = (Singleton<GroupService>.instance.myGroup != null && Singleton<GroupService>.instance.myGroup.bLeader);
		SetGameObjectState(mApplyMemberToggle, bLeader);
	}
}
