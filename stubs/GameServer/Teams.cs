// Stand-in for the game's server: teams. A role creates a team with a target, other roles apply to
// it or are invited and join; the leader sets the target and level range, takes applicants in (or
// lets them in at once), hands the lead over, kicks and breaks the team; members follow the leader,
// ask to lead and leave. A matching team takes in the roles without a team that match for its target.
// Every change is pushed to each member's client as the whole team (game_s2c_update_group); a role
// that is out of the team gets an update without one.
using System;
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	public sealed class Team
	{
		public string uid;
		public string leader;
		public long cfgId;
		public long minLevel;
		public long maxLevel;
		/// <summary>Members in the order they joined.</summary>
		public readonly List<Role> members = new List<Role>();
		/// <summary>Role uid to the uid of the role that made it follow; members not following are absent.</summary>
		public readonly Dictionary<string, string> following = new Dictionary<string, string>();
		/// <summary>Roles that applied to join and are not answered yet.</summary>
		public readonly List<Role> applicants = new List<Role>();
		/// <summary>Whether the team takes in roles that match for its target, and lets applicants in at once.</summary>
		public bool matching;
		public bool autoAgree;
		/// <summary>The member that asked to lead and is not answered yet; null when none.</summary>
		public string leadAsker;
	}

	/// <summary>The teams of the server, shared by every role.</summary>
	public static class Teams
	{
		public const int MaxMembers = 5;
		/// <summary>The target of a team with none; a list asked for it holds teams of every target.</summary>
		public const long NoTarget = 400001;
		/// <summary>Teams a page of the team list holds.</summary>
		public const int PageSize = 10;
		public const long ErrTeamFull = 180;
		public const long ErrInTeam = 181;
		public const long ErrNotLeader = 182;
		public const long ErrNoTeam = 183;
		public const long ErrLeadAsked = 190;

		public static readonly List<Team> all = new List<Team>();
		static int nextId = 1;

		public static Team Create(Role leader, long cfgId)
		{
			Team team = new Team();
			team.uid = "05" + (nextId++).ToString("D14");
			team.leader = leader.uid;
			team.cfgId = cfgId;
			team.minLevel = 1;
			team.maxLevel = 100;
			all.Add(team);
			Join(team, leader);
			return team;
		}

		public static Team Find(string uid)
		{
			return all.Find(x => x.uid == uid);
		}

		public static void Join(Team team, Role role)
		{
			team.members.Add(role);
			role.team = team;
			role.matchTarget = 0;
			foreach (Team other in all)
			{
				other.applicants.Remove(role);
			}
		}

		/// <summary>Takes a role out of its team: the next member leads, an empty team is gone.</summary>
		public static void Leave(Team team, Role role)
		{
			team.members.Remove(role);
			team.following.Remove(role.uid);
			role.team = null;
			if (team.leadAsker == role.uid || team.leader == role.uid)
			{
				team.leadAsker = null;
			}
			if (team.members.Count == 0)
			{
				all.Remove(team);
			}
			else if (team.leader == role.uid)
			{
				team.leader = team.members[0].uid;
				team.following.Clear();
			}
		}
	}

	public sealed partial class GameSession
	{
		private static group_member TeamMember(Team team, Role role)
		{
			group_member member = new group_member();
			member.role_uid = role.uid;
			member.level = role.level;
			member.player_name = role.name;
			member.player_career = role.career;
			member.player_sex = role.sex;
			member.map_id = role.mapId;
			// The line the stand-in puts every role on: the map id and line 01.
			member.map_uid = role.mapId + "01";
			member.pos_x = role.posX;
			member.pos_y = role.posY;
			member.pos_z = role.posZ;
			member.is_in_zone = true;
			string by;
			member.is_follow = team.following.TryGetValue(role.uid, out by);
			member.opr_follow_uid = by ?? string.Empty;
			member.player_score = role.Power;
			member.head_icon = HeadIcon(role);
			return member;
		}

		/// <summary>The team as the given role sees it (is_apply: the role applied to it).</summary>
		private static group_info TeamInfo(Team team, Role viewer)
		{
			group_info info = new group_info();
			info.guid = team.uid;
			info.cfg_id = team.cfgId;
			info.leader = team.leader;
			info.min_level = team.minLevel;
			info.max_level = team.maxLevel;
			info.members = team.members.Select(x => TeamMember(team, x)).ToList();
			info.is_apply = team.applicants.Contains(viewer) ? 1 : 0;
			info.hp_list = new List<hp_info>();
			info.is_auto_agree = team.autoAgree;
			return info;
		}

		/// <summary>Sends a role's client its team, or no team; this client gets it after the response.</summary>
		private void PushTeamTo(Role role)
		{
			GameS2CSprotoType.game_s2c_update_group.request update = new GameS2CSprotoType.game_s2c_update_group.request();
			if (role.team != null)
			{
				update.group = TeamInfo(role.team, role);
			}
			if (role == mRole)
			{
				Push(GameS2CProtocol.game_s2c_update_group.Tag, update);
			}
			else
			{
				PushToRole(role.uid, GameS2CProtocol.game_s2c_update_group.Tag, update);
			}
		}

		private void PushTeam(Team team)
		{
			foreach (Role member in team.members)
			{
				PushTeamTo(member);
			}
		}

		/// <summary>The requests of a team's leader: the team, or an error number.</summary>
		private long LeaderTeam(out Team team)
		{
			team = mRole != null ? mRole.team : null;
			if (team == null)
			{
				return Teams.ErrNoTeam;
			}
			return team.leader == mRole.uid ? 0 : Teams.ErrNotLeader;
		}

		[Answers(GameProtocol.game_c2s_create_group.Tag)]
		private void CreateGroup(game_c2s_create_group.request req, game_c2s_create_group.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = Teams.ErrNoTeam;
				return;
			}
			if (mRole.team != null)
			{
				rsp.errno = Teams.ErrInTeam;
				return;
			}
			Team team = Teams.Create(mRole, req.cfg_id);
			rsp.errno = 0;
			PushTeam(team);
		}

		[Answers(GameProtocol.game_c2s_change_group_limited_info.Tag)]
		private void ChangeGroupLimitedInfo(game_c2s_change_group_limited_info.request req, game_c2s_change_group_limited_info.response rsp)
		{
			Team team;
			rsp.errno = LeaderTeam(out team);
			if (rsp.errno != 0)
			{
				return;
			}
			team.cfgId = req.cfg_id;
			team.minLevel = Math.Min(req.min_level, req.max_level);
			team.maxLevel = Math.Max(req.min_level, req.max_level);
			PushTeam(team);
		}

		/// <summary>Teams that are not full, of the asked target (every target for none), a page at a time.</summary>
		[Answers(GameProtocol.game_c2s_get_group_list.Tag)]
		private void GetGroupList(game_c2s_get_group_list.request req, game_c2s_get_group_list.response rsp)
		{
			List<Team> teams = Teams.all.FindAll(x => x.members.Count < Teams.MaxMembers && (req.cfg_id == Teams.NoTarget || x.cfgId == req.cfg_id));
			int pages = Math.Max(1, (teams.Count + Teams.PageSize - 1) / Teams.PageSize);
			int page = (int)Math.Min(Math.Max(req.page, 1), pages);
			rsp.list = teams.Skip((page - 1) * Teams.PageSize).Take(Teams.PageSize).Select(x => TeamInfo(x, mRole)).ToList();
			rsp.total_page = pages;
		}

		/// <summary>Teams whose leader is on this role's map, other than its own.</summary>
		[Answers(GameProtocol.game_c2s_near_group.Tag)]
		private void NearGroup(game_c2s_near_group.request req, game_c2s_near_group.response rsp)
		{
			rsp.list = new List<group_info>();
			if (mRole == null)
			{
				return;
			}
			foreach (Team team in Teams.all)
			{
				Role leader = team.members.Find(x => x.uid == team.leader);
				if (team != mRole.team && leader != null && leader.mapId == mRole.mapId)
				{
					rsp.list.Add(TeamInfo(team, mRole));
				}
			}
		}

		/// <summary>Applies to each team; its leader is told of the applicant.</summary>
		[Answers(GameProtocol.game_c2s_apply_group.Tag)]
		private void ApplyGroup(game_c2s_apply_group.request req, game_c2s_apply_group.response rsp)
		{
			rsp.success_list = new List<string>();
			if (mRole == null)
			{
				rsp.errno = Teams.ErrNoTeam;
				return;
			}
			if (mRole.team != null)
			{
				rsp.errno = Teams.ErrInTeam;
				return;
			}
			rsp.errno = 0;
			foreach (string uid in req.group_uid_list ?? new List<string>())
			{
				Team team = Teams.Find(uid);
				if (team == null)
				{
					continue;
				}
				if (team.members.Count >= Teams.MaxMembers)
				{
					rsp.errno = Teams.ErrTeamFull;
					continue;
				}
				rsp.success_list.Add(uid);
				if (team.autoAgree)
				{
					Teams.Join(team, mRole);
					PushTeam(team);
					break;
				}
				if (!team.applicants.Contains(mRole))
				{
					team.applicants.Add(mRole);
				}
				GameS2CSprotoType.game_s2c_group_new_apply.request apply = new GameS2CSprotoType.game_s2c_group_new_apply.request();
				apply.apply_player = TeamMember(team, mRole);
				PushToRole(team.leader, GameS2CProtocol.game_s2c_group_new_apply.Tag, apply);
			}
			if (rsp.success_list.Count > 0)
			{
				rsp.errno = 0;
			}
		}

		[Answers(GameProtocol.game_c2s_agree_group_apply.Tag)]
		private void AgreeGroupApply(game_c2s_agree_group_apply.request req, game_c2s_agree_group_apply.response rsp)
		{
			Team team;
			rsp.errno = LeaderTeam(out team);
			if (rsp.errno != 0)
			{
				return;
			}
			Role applicant = team.applicants.Find(x => x.uid == req.apply_uid);
			if (applicant == null)
			{
				rsp.errno = Teams.ErrNoTeam;
				return;
			}
			team.applicants.Remove(applicant);
			if (applicant.team != null)
			{
				rsp.errno = Teams.ErrInTeam;
				return;
			}
			if (team.members.Count >= Teams.MaxMembers)
			{
				rsp.errno = Teams.ErrTeamFull;
				return;
			}
			Teams.Join(team, applicant);
			PushTeam(team);
		}

		[Answers(GameProtocol.game_c2s_refuse_group_apply.Tag)]
		private void RefuseGroupApply(game_c2s_refuse_group_apply.request req, game_c2s_refuse_group_apply.response rsp)
		{
			Team team;
			rsp.errno = LeaderTeam(out team);
			if (rsp.errno == 0)
			{
				team.applicants.RemoveAll(x => x.uid == req.apply_uid);
			}
		}

		[Answers(GameProtocol.game_c2s_clear_apply_list.Tag)]
		private void ClearApplyList(game_c2s_clear_apply_list.request req, game_c2s_clear_apply_list.response rsp)
		{
			Team team;
			rsp.errno = LeaderTeam(out team);
			if (rsp.errno == 0)
			{
				team.applicants.Clear();
			}
		}

		/// <summary>The roles on this role's map other than itself, for an invitation.</summary>
		[Answers(GameProtocol.game_c2s_near_player_list.Tag)]
		private void NearPlayerList(game_c2s_near_player_list.request req)
		{
			if (mRole == null)
			{
				return;
			}
			GameS2CSprotoType.game_s2c_near_player_list.request near = new GameS2CSprotoType.game_s2c_near_player_list.request();
			near.list = new List<object_lite_info>();
			foreach (Role role in OnlineRoles())
			{
				if (role != mRole && role.mapId == mRole.mapId)
				{
					object_lite_info info = new object_lite_info();
					info.role_uid = role.uid;
					info.player_name = role.name;
					info.player_career = role.career;
					info.level = role.level;
					info.player_sex = role.sex;
					info.head_icon = HeadIcon(role);
					near.list.Add(info);
				}
			}
			Push(GameS2CProtocol.game_s2c_near_player_list.Tag, near);
		}

		/// <summary>Manage type 1 invites the target (its client is told), 0 kicks it out of the team.</summary>
		[Answers(GameProtocol.game_c2s_manage_group_player.Tag)]
		private void ManageGroupPlayer(game_c2s_manage_group_player.request req, game_c2s_manage_group_player.response rsp)
		{
			Team team;
			rsp.errno = LeaderTeam(out team);
			if (rsp.errno != 0)
			{
				return;
			}
			if (req.manage_type == 1)
			{
				Role target = OnlineRoles().Find(x => x.uid == req.target_uid);
				if (target == null || target.team != null)
				{
					rsp.errno = Teams.ErrInTeam;
					return;
				}
				if (team.members.Count >= Teams.MaxMembers)
				{
					rsp.errno = Teams.ErrTeamFull;
					return;
				}
				GameS2CSprotoType.game_s2c_group_invite.request invite = new GameS2CSprotoType.game_s2c_group_invite.request();
				invite.group_uid = team.uid;
				invite.leader_name = mRole.name;
				invite.cfg_id = team.cfgId;
				PushToRole(target.uid, GameS2CProtocol.game_s2c_group_invite.Tag, invite);
			}
			else if (req.manage_type == 0)
			{
				Role target = team.members.Find(x => x.uid == req.target_uid);
				if (target == null || target == mRole)
				{
					rsp.errno = Teams.ErrNoTeam;
					return;
				}
				Teams.Leave(team, target);
				PushTeamTo(target);
				PushTeam(team);
			}
		}

		/// <summary>Joins the team that invited this role.</summary>
		[Answers(GameProtocol.game_c2s_join_group.Tag)]
		private void JoinGroup(game_c2s_join_group.request req, game_c2s_join_group.response rsp)
		{
			Team team = Teams.Find(req.group_uid);
			if (mRole == null || team == null)
			{
				rsp.errno = Teams.ErrNoTeam;
				return;
			}
			if (mRole.team != null)
			{
				rsp.errno = Teams.ErrInTeam;
				return;
			}
			if (team.members.Count >= Teams.MaxMembers)
			{
				rsp.errno = Teams.ErrTeamFull;
				return;
			}
			rsp.errno = 0;
			Teams.Join(team, mRole);
			PushTeam(team);
		}

		[Answers(GameProtocol.game_c2s_transfer_group_leader.Tag)]
		private void TransferGroupLeader(game_c2s_transfer_group_leader.request req, game_c2s_transfer_group_leader.response rsp)
		{
			Team team;
			rsp.errno = LeaderTeam(out team);
			if (rsp.errno != 0)
			{
				return;
			}
			if (!team.members.Exists(x => x.uid == req.new_leader))
			{
				rsp.errno = Teams.ErrNoTeam;
				return;
			}
			team.leader = req.new_leader;
			team.following.Clear();
			team.leadAsker = null;
			PushTeam(team);
		}

		/// <summary>
		/// A member asks to follow the leader (its own uid), or the leader calls every member to
		/// follow (no uid).
		/// </summary>
		[Answers(GameProtocol.game_c2s_group_follow_me.Tag)]
		private void GroupFollowMe(game_c2s_group_follow_me.request req, game_c2s_group_follow_me.response rsp)
		{
			Team team = mRole != null ? mRole.team : null;
			if (team == null)
			{
				rsp.errno = Teams.ErrNoTeam;
				return;
			}
			rsp.errno = 0;
			foreach (Role member in team.members)
			{
				bool asked = string.IsNullOrEmpty(req.role_uid) ? mRole.uid == team.leader : member.uid == req.role_uid;
				if (member.uid != team.leader && asked)
				{
					team.following[member.uid] = mRole.uid;
				}
			}
			PushTeam(team);
		}

		[Answers(GameProtocol.game_c2s_group_cancel_follow.Tag)]
		private void GroupCancelFollow(game_c2s_group_cancel_follow.request req, game_c2s_group_cancel_follow.response rsp)
		{
			Team team = mRole != null ? mRole.team : null;
			if (team == null)
			{
				rsp.errno = Teams.ErrNoTeam;
				return;
			}
			rsp.errno = 0;
			if (string.IsNullOrEmpty(req.role_uid))
			{
				team.following.Clear();
			}
			else
			{
				team.following.Remove(req.role_uid);
			}
			PushTeam(team);
		}

		[Answers(GameProtocol.game_c2s_quit_group.Tag)]
		private void QuitGroup(game_c2s_quit_group.request req, game_c2s_quit_group.response rsp)
		{
			Team team = mRole != null ? mRole.team : null;
			if (team == null)
			{
				rsp.errno = Teams.ErrNoTeam;
				return;
			}
			rsp.errno = 0;
			Teams.Leave(team, mRole);
			PushTeamTo(mRole);
			PushTeam(team);
		}

		[Answers(GameProtocol.game_c2s_beak_group.Tag)]
		private void BeakGroup(game_c2s_beak_group.request req, game_c2s_beak_group.response rsp)
		{
			Team team;
			rsp.errno = LeaderTeam(out team);
			if (rsp.errno != 0)
			{
				return;
			}
			foreach (Role member in team.members.ToList())
			{
				Teams.Leave(team, member);
				PushTeamTo(member);
			}
		}

		/// <summary>The matching state of the role's client: 1 while it (or its team) matches.</summary>
		private void PushMatching(Role role, bool matching)
		{
			GameS2CSprotoType.game_s2c_update_auto_match_status.request status = new GameS2CSprotoType.game_s2c_update_auto_match_status.request();
			status.status = matching ? 1 : 0;
			if (role == mRole)
			{
				Push(GameS2CProtocol.game_s2c_update_auto_match_status.Tag, status);
			}
			else
			{
				PushToRole(role.uid, GameS2CProtocol.game_s2c_update_auto_match_status.Tag, status);
			}
		}

		/// <summary>
		/// A matching team takes in the roles of its level range that match for its target, while it
		/// has room; each is told it matches no more.
		/// </summary>
		private void MatchTeam(Team team)
		{
			foreach (Role role in OnlineRoles())
			{
				if (team.members.Count >= Teams.MaxMembers)
				{
					break;
				}
				if (role.team == null && role.matchTarget == team.cfgId && role.level >= team.minLevel && role.level <= team.maxLevel)
				{
					Teams.Join(team, role);
					PushMatching(role, false);
				}
			}
			PushTeam(team);
		}

		/// <summary>
		/// Set type 1 starts matching, 0 stops it; operator type 0 is the leader's team (for its
		/// target), 1 a role without a team (for the target asked), which joins a matching team of
		/// that target at once if one has room.
		/// </summary>
		[Answers(GameProtocol.game_c2s_set_group_auto_match.Tag)]
		private void SetGroupAutoMatch(game_c2s_set_group_auto_match.request req, game_c2s_set_group_auto_match.response rsp)
		{
			bool start = req.set_type == 1;
			if (req.operator_type == 0)
			{
				Team team;
				rsp.errno = LeaderTeam(out team);
				if (rsp.errno != 0)
				{
					return;
				}
				team.matching = start && team.members.Count < Teams.MaxMembers;
				foreach (Role member in team.members)
				{
					PushMatching(member, team.matching);
				}
				if (team.matching)
				{
					MatchTeam(team);
				}
				return;
			}
			if (mRole == null || mRole.team != null)
			{
				rsp.errno = Teams.ErrInTeam;
				return;
			}
			rsp.errno = 0;
			mRole.matchTarget = start ? req.cfg_id : 0;
			PushMatching(mRole, start);
			Team found = Teams.all.Find(x => x.matching && x.cfgId == req.cfg_id && x.members.Count < Teams.MaxMembers);
			if (start && found != null)
			{
				MatchTeam(found);
			}
		}

		/// <summary>The leader lets applicants in at once, or not.</summary>
		[Answers(GameProtocol.game_c2s_set_group_auto_agree.Tag)]
		private void SetGroupAutoAgree(game_c2s_set_group_auto_agree.request req, game_c2s_set_group_auto_agree.response rsp)
		{
			Team team;
			rsp.errno = LeaderTeam(out team);
			if (rsp.errno != 0)
			{
				return;
			}
			team.autoAgree = req.is_auto_agree;
			PushTeam(team);
		}

		/// <summary>How long the leader has to answer a member asking to lead (seconds).</summary>
		private const int LeadAskSeconds = 30;

		/// <summary>
		/// A member asks to lead: the leader's client asks its player (the arguments name the member,
		/// its uid and the seconds to answer); one asks at a time.
		/// </summary>
		[Answers(GameProtocol.game_c2s_apply_group_leader.Tag)]
		private void ApplyGroupLeader(game_c2s_apply_group_leader.request req, game_c2s_apply_group_leader.response rsp)
		{
			Team team = mRole != null ? mRole.team : null;
			if (team == null)
			{
				rsp.errno = Teams.ErrNoTeam;
				return;
			}
			if (team.leader == mRole.uid)
			{
				rsp.errno = Teams.ErrNotLeader;
				return;
			}
			if (team.leadAsker != null)
			{
				rsp.errno = Teams.ErrLeadAsked;
				return;
			}
			rsp.errno = 0;
			team.leadAsker = mRole.uid;
			GameS2CSprotoType.game_s2c_notice_client_msg_box.request ask = new GameS2CSprotoType.game_s2c_notice_client_msg_box.request();
			ask.msg_box_type = 2;
			ask.args = new List<string> { mRole.name, mRole.uid, LeadAskSeconds.ToString() };
			PushToRole(team.leader, GameS2CProtocol.game_s2c_notice_client_msg_box.Tag, ask);
		}

		/// <summary>The leader's answer: deal type 1 hands the lead to the member that asked, 0 keeps it.</summary>
		[Answers(GameProtocol.game_c2s_deal_group_leader_apply.Tag)]
		private void DealGroupLeaderApply(game_c2s_deal_group_leader_apply.request req, game_c2s_deal_group_leader_apply.response rsp)
		{
			Team team;
			rsp.errno = LeaderTeam(out team);
			if (rsp.errno != 0)
			{
				return;
			}
			if (team.leadAsker != req.deal_uid || !team.members.Exists(x => x.uid == req.deal_uid))
			{
				rsp.errno = Teams.ErrNoTeam;
				return;
			}
			team.leadAsker = null;
			rsp.deal_type = req.deal_type;
			if (req.deal_type == 1)
			{
				team.leader = req.deal_uid;
				team.following.Clear();
				PushTeam(team);
			}
		}

		/// <summary>The role leaves its team as a map it enters asks.</summary>
		[Answers(GameProtocol.game_c2s_confirm_quit_group.Tag)]
		private void ConfirmQuitGroup(game_c2s_confirm_quit_group.request req, game_c2s_confirm_quit_group.response rsp)
		{
			Team team = mRole != null ? mRole.team : null;
			if (team == null)
			{
				rsp.errno = Teams.ErrNoTeam;
				return;
			}
			rsp.errno = 0;
			Teams.Leave(team, mRole);
			PushTeamTo(mRole);
			PushTeam(team);
		}
	}
}
