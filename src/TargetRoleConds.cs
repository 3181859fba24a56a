/*
 * Defines the conditions that decide which target-role menu entries are shown. Each condition
 * reads the selected target through selectTargetInfo and compares it with the local player's
 * friend, group and gang state from the service singletons. TargetRoleService maps menu ids to
 * these instances. The invite conditions build the matching apply and kick conditions with the
 * same parent and pass only when neither of them holds.
 */
using UnityEngine;

public class TargetCondBase : ConditionModelBase
{
	/// <summary>
	/// Every subclass reads through this property, so results depend on whatever the last
	/// TargetRoleService query loaded.
	/// </summary>
	public PlayerLiteInfoModel playerInfo { get { return TargetRoleService.selectTargetInfo; } }
}

public class TargetAddFriend : TargetCondBase
{
	protected override bool DoExecute()
	{
		return !Singleton<FriendService>.instance.IsFriend(playerInfo.uid);
	}
}

public class TargetDelFriend : TargetCondBase
{
	protected override bool DoExecute()
	{
		var fm = Singleton<FriendService>.instance.GetFriendModel(playerInfo.uid);
		// Shown only for plain friends, whose extraRelationType is 0.
		return fm != null && fm.isFriend && fm.extraRelationType.Equals(0);
	}
}

public class TargetDelEnemy : TargetCondBase
{
	protected override bool DoExecute()
	{
		return Singleton<FriendService>.instance.IsEnemy(playerInfo.uid);
	}
}

public class TargetApplyToGroup : TargetCondBase
{
	protected override bool DoExecute()
	{
		// Applying needs the target to be in a group and the local player to be in none.
		return playerInfo.inGroup && !Singleton<GroupService>.instance.isInGroup();
	}
}

public class TargetKickOutGroup : TargetCondBase
{
	protected override bool DoExecute()
	{
		// Kicking needs both players in the same group with the local player leading.
		return playerInfo.inSameGroup && Singleton<GroupService>.instance.myGroup.bLeader;
	}
}

public class TargetInviteAddToGroup : TargetCondBase
{
	protected override bool DoExecute()
	{
		var applyToGroup = new TargetApplyToGroup() { parent = this.parent };
		var kickOutGroup = new TargetKickOutGroup() { parent = this.parent };
		// For example, an ungrouped target makes both apply and kick false, so invite is shown.
		return !applyToGroup.Execute() && !kickOutGroup.Execute();
	}
}

public class TargetApplyToGang : TargetCondBase
{
	protected override bool DoExecute()
	{
		// Checks only that the local player has no gang; the target's gang is not read.
		return !Singleton<GangService>.instance.isInGang;
	}
}

public class TargetKickOutGang : TargetCondBase
{
	protected override bool DoExecute()
	{
		if (playerInfo.inSameGang)
		{
			PlayerGangModel gangModel = Singleton<GangService>.instance.GetSelfGangModel();
			if (gangModel != null)
			{
				// Finds the local player's own member entry, whose isCanKickMember decides the
				// result.
				var m = GangService.memberSet.FindModel(x=>
				{
					return x.isSelf;
				});
				if (m != null)
					return m.isCanKickMember;
			}
		}
		return false;
	}
}

public class TargetInviteAddToGang : TargetCondBase
{
	protected override bool DoExecute()
	{
		var applyToGang = new TargetApplyToGang() { parent = this.parent };
		var kickOutGang = new TargetKickOutGang() { parent = this.parent };
		return !applyToGang.Execute() && !kickOutGang.Execute();
	}
}

public class TargetTransferGroupLeader : TargetCondBase
{
	protected override bool DoExecute()
	{
		// Transfer and apply-for-leader split the same-group case on whether the local player
		// leads.
		return playerInfo.inSameGroup && Singleton<GroupService>.instance.myGroup != null && Singleton<GroupService>.instance.myGroup.bLeader;
	}
}

public class TargetApplyGroupLeader : TargetCondBase
{
	protected override bool DoExecute()
	{
		return playerInfo.inSameGroup && Singleton<GroupService>.instance.myGroup != null && !Singleton<GroupService>.instance.myGroup.bLeader;
	}
}

public class TargetTitleChange : TargetCondBase
{
	protected override bool DoExecute()
	{
		if (playerInfo.inSameGang)
		{
			PlayerGangModel gangModel = Singleton<GangService>.instance.GetSelfGangModel();
			if (gangModel != null)
			{
				var m = GangService.memberSet.FindModel(x =>
				{
					return x.isSelf;
				});
				if (m != null)
					return m.isCanSetTitle(playerInfo.gangTitle);
			}
		}
		return false;
	}
}

public class TargetLeaderFollowGroup : TargetCondBase
{
	protected override bool DoExecute()
	{
		// The leader variants look up the target as a group member. TargetFollowGroup and
		// TargetCancelFollowGroup look up the local player's own entry.
		if (Singleton<GroupService>.instance.myGroup != null && Singleton<GroupService>.instance.myGroup.bLeader)
		{
			var member = Singleton<GroupService>.instance.myGroup.GetMemberByUid(playerInfo.uid);
			return member != null && !member.isFollow;
		}
		return false;
	}
}
public class TargetLeaderCancelFollowGroup : TargetCondBase
{
	protected override bool DoExecute()
	{
		if (Singleton<GroupService>.instance.myGroup != null && Singleton<GroupService>.instance.myGroup.bLeader)
		{
			var member = Singleton<GroupService>.instance.myGroup.GetMemberByUid(playerInfo.uid);
			return member != null && member.isFollow;
		}
		return false;
	}
}

public class TargetFollowGroup : TargetCondBase
{
	protected override bool DoExecute()
	{
		if (Singleton<GroupService>.instance.myGroup != null && !Singleton<GroupService>.instance.myGroup.bLeader)
		{
			var member = Singleton<GroupService>.instance.myGroup.groupMemberSet.FindModel(x=>
			{
				return x.isSelf;
			});
			return member != null && !member.isFollow;
		}
		return false;
	}
}
public class TargetCancelFollowGroup : TargetCondBase
{
	protected override bool DoExecute()
	{
		if (Singleton<GroupService>.instance.myGroup != null && !Singleton<GroupService>.instance.myGroup.bLeader)
		{
			var member = Singleton<GroupService>.instance.myGroup.groupMemberSet.FindModel(x =>
			{
				return x.isSelf;
			});
			return member != null && member.isFollow;
		}
		return false;
	}
}

public class TargetAddBlackList : TargetCondBase
{
	protected override bool DoExecute()
	{
		var fm = Singleton<FriendService>.instance.GetFriendModel(playerInfo.uid);
		if (fm != null)
			return !fm.isAnti && fm.extraRelationType.Equals(0);
		return true;
	}
}

public class TargetCancelBlackList : TargetCondBase
{
	protected override bool DoExecute()
	{
		var fm = Singleton<FriendService>.instance.GetFriendModel(playerInfo.uid);
		if (fm != null)
			return fm.isAnti;
		return false;
	}
}

public class DeleteChat : TargetCondBase
{
	protected override bool DoExecute()
	{
		var fm = Singleton<FriendService>.instance.GetFriendModel(playerInfo.uid);
		if (fm != null)
			return TargetRoleService.onFriendPageNum.Equals(2);
		return false;
	}
}
