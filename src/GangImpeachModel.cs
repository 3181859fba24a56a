/*
 * Holds the state of an impeachment vote copied from the server, and decides whether the local
 * player may still cast a vote.
 */
using System;
using System.Collections.Generic;
using GameSprotoType;
/// <summary>
/// 弹劾后投票
/// </summary>
public class GangImpeachModel : ModelBase
{
	/// <summary>
	/// 结束倒计时
	/// </summary>
	public long endTime;

	/// <summary>
	/// 同意
	/// </summary>
	public long yesVotes;

	/// <summary>
	/// 不同意
	/// </summary>
	public long noVotes;

	/// <summary>
	/// 弃权
	/// </summary>
	public long otherVotes;

	/// <summary>
	/// 有效票数
	/// </summary>
	public long validVotes;

	/// <summary>
	/// 弹劾人
	/// </summary>
	public string impeachUid;

	/// <summary>
	/// 被弹劾人
	/// </summary>
	public string beImpeachUid;

	public List<string> voteRoleList;

    public void SetByNet(league_vote_info info)
	{
		this.endTime = info.end_time;
		this.yesVotes = info.yes_votes;
		this.noVotes = info.no_votes;
		this.otherVotes = info.other_votes;
		this.voteRoleList = info.vote_role_list;
		this.validVotes = info.valid_votes;
		this.impeachUid = info.start_uid;
		this.beImpeachUid = info.target_uid;
		NotifyDatumChange();
	}

	/// <summary>
	/// 是否可以弹劾（优先检测弹劾标记）
	/// </summary>
	public bool CanImpeach
	{
		get
		{
            PlayerGangMemberModel selfModel = Singleton<GangService>.instance.GetGangMember(ZoneObjectService.selfUid);
			bool isOverPointTime = false;
			if (selfModel != null)
			{
				long leaveTime = TimerService.GetLeaveTimeByValidTime(selfModel.joinTime);
				// Elapsed time since joining must reach the configured minute value times 60; for
				// a value of 30 that is 1800.
				isOverPointTime = (Formula.FMA_LEAGUE_VOTE_JOIN_MINUTE * 60) <= leaveTime;
			}

			// Voting is refused when there is no own member record, no running vote (endTime 0 or
			// less), a title without impeach votes, or no voter list. It is also refused when self
			// has already voted or the membership is too short.
			if (selfModel == null || this.endTime <= 0 || !selfModel.isCanImpeachVote || this.voteRoleList == null || this.voteRoleList.Contains(ZoneObjectService.selfUid) || !isOverPointTime)
				return false;

			return true;
		}
	}
}
