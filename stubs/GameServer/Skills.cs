// Stand-in for the game's server: the skill requests. A role's passive (meridian) skills go up a
// level at a time for the silver the level costs; the new list is pushed as the role's skill box.
// The levels and their costs are the server's own table of the skills the client's sheet names.
// An active skill is learned once for the silver it costs, then sent in the role's skill box and
// put on its slot of the skill bar. A learned skill (or the normal attack) used in the world hits its
// targets (monsters, or roles in a PK field) for its damage and then cools down for its time (the
// server's own table). A skill that sings hits once its singing is over, unless the role breaks it
// meanwhile; a skill with a buff gives it to the role as it hits.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Sproto;
using GameS2CSprotoType;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>Each passive skill level: the next level's id and the silver it costs to get there.</summary>
		private static readonly Dictionary<int, int[]> gPassiveNext = new Dictionary<int, int[]>
		{
			{ 1601001, new[] { 1601002, 200 } },
			{ 1601002, new[] { 1601003, 500 } },
			{ 1602001, new[] { 1602002, 200 } },
			{ 1602002, new[] { 1602003, 500 } },
		};
		private const long ErrNotEnoughMoney = 20153;
		/// <summary>
		/// Each active skill: the silver it costs to learn, its slot of the skill bar, the damage of a
		/// hit, its cooldown in seconds, how long it sings before it hits (milliseconds), and the buff
		/// it gives the role as it hits (0: none).
		/// </summary>
		private static readonly Dictionary<int, int[]> gActiveSkills = new Dictionary<int, int[]>
		{
			{ 1401001, new[] { 50, 1, 200, 5, 0, 0 } },
			{ 1401002, new[] { 50, 2, 150, 8, 0, 0 } },
			{ 1401003, new[] { 50, 3, 250, 10, 2000, 1700001 } },
			{ 1401004, new[] { 50, 4, 300, 12, 0, 0 } },
		};
		/// <summary>How long each buff lasts, in seconds (the server's own table of the buff sheet's buffs).</summary>
		private static readonly Dictionary<int, int> gBuffSeconds = new Dictionary<int, int>
		{
			{ 1700001, 8 },
		};
		/// <summary>The normal attack every role has: its damage and cooldown in seconds.</summary>
		private static readonly KeyValuePair<int, int[]> gNormalAttack = new KeyValuePair<int, int[]>(1400001, new[] { 50, 1 });
		private const int SkillBarSlots = 4;

		/// <summary>The skill bar: slot by slot the learned skill that goes there, 0 for an empty slot.</summary>
		private static List<long> SkillFit(Role role)
		{
			return Enumerable.Range(1, SkillBarSlots).Select(slot => (long)role.activeSkills.FirstOrDefault(id => gActiveSkills[id][1] == slot)).ToList();
		}

		/// <summary>The role's normal attack and learned active skills as the client reads them.</summary>
		private static List<skillply> ActiveSkillBox(Role role)
		{
			return new[] { gNormalAttack.Key }.Concat(role.activeSkills).Select(id => new skillply { id = id, vaild_cd_time = 0, level_plus = 0, is_lock = 0 }).ToList();
		}

		[Answers(GameProtocol.game_c2s_skill_learn.Tag)]
		private void SkillLearn(game_c2s_skill_learn.request req, game_c2s_skill_learn.response rsp)
		{
			int[] skill;
			if (mRole == null || mRole.activeSkills.Contains((int)req.skillid) || !gActiveSkills.TryGetValue((int)req.skillid, out skill))
			{
				rsp.errno = ErrUnknown;
				return;
			}
			if (mRole.money < skill[0])
			{
				rsp.errno = ErrNotEnoughMoney;
				return;
			}
			mRole.money -= skill[0];
			mRole.activeSkills.Add((int)req.skillid);
			rsp.errno = 0;
			rsp.skill_id = req.skillid;
			game_s2c_update_skill_box.request push = new game_s2c_update_skill_box.request();
			push.skill_box = ActiveSkillBox(mRole);
			push.skill_fit = SkillFit(mRole);
			Push(GameS2CProtocol.game_s2c_update_skill_box.Tag, push);
		}

		/// <summary>The role's passive skills as the client reads them.</summary>
		private static List<skillply> PassiveSkillBox(Role role)
		{
			return role.passiveSkills.Values.Select(id => new skillply { id = id, vaild_cd_time = 0, level_plus = 0, is_lock = 0 }).ToList();
		}

		[Answers(GameProtocol.game_c2s_skill_upgrade.Tag)]
		private void SkillUpgrade(game_c2s_skill_upgrade.request req, game_c2s_skill_upgrade.response rsp)
		{
			int slot = mRole == null ? 0 : mRole.passiveSkills.FirstOrDefault(x => x.Value == req.skillid).Key;
			int[] next;
			if (slot == 0 || !gPassiveNext.TryGetValue((int)req.skillid, out next))
			{
				rsp.errno = ErrUnknown;
				return;
			}
			if (mRole.money < next[1])
			{
				rsp.errno = ErrNotEnoughMoney;
				return;
			}
			List<long> earned = EarnedTitles(mRole);
			mRole.money -= next[1];
			mRole.passiveSkills[slot] = next[0];
			rsp.errno = 0;
			PushPassiveSkills(earned);
		}

		/// <summary>Every passive skill goes up as long as the silver lasts, the cheapest first.</summary>
		[Answers(GameProtocol.game_c2s_onekey_upgrade_passive_skill.Tag)]
		private void OnekeyUpgradePassiveSkill(game_c2s_onekey_upgrade_passive_skill.request req, game_c2s_onekey_upgrade_passive_skill.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = ErrUnknown;
				return;
			}
			List<long> earned = EarnedTitles(mRole);
			bool upgraded = false;
			while (true)
			{
				KeyValuePair<int, int> slot = mRole.passiveSkills.Where(x => gPassiveNext.ContainsKey(x.Value)).OrderBy(x => gPassiveNext[x.Value][1]).FirstOrDefault();
				if (slot.Key == 0 || mRole.money < gPassiveNext[slot.Value][1])
				{
					break;
				}
				mRole.money -= gPassiveNext[slot.Value][1];
				mRole.passiveSkills[slot.Key] = gPassiveNext[slot.Value][0];
				upgraded = true;
			}
			rsp.errno = upgraded ? 0 : ErrNotEnoughMoney;
			if (upgraded)
			{
				PushPassiveSkills(earned);
			}
		}

		private void PushPassiveSkills(List<long> earned)
		{
			game_s2c_update_skill_box.request push = new game_s2c_update_skill_box.request();
			push.passive_skill_box = PassiveSkillBox(mRole);
			Push(GameS2CProtocol.game_s2c_update_skill_box.Tag, push);
			PushTitlesEarnedSince(earned);
		}

		/// <summary>
		/// A learned skill (or the normal attack) that is not cooling down hits its targets on the
		/// role's map for its damage; the role is told when the skill is ready again.
		/// </summary>
		[Answers(GameProtocol.game_c2s_use_skill.Tag)]
		private void UseSkill(game_c2s_use_skill.request req)
		{
			int skillId = (int)req.skill_id;
			int[] skill;
			int damage, cd, sing = 0, buff = 0;
			if (skillId == gNormalAttack.Key)
			{
				damage = gNormalAttack.Value[0];
				cd = gNormalAttack.Value[1];
			}
			else if (mRole != null && mRole.activeSkills.Contains(skillId) && gActiveSkills.TryGetValue(skillId, out skill))
			{
				damage = skill[2];
				cd = skill[3];
				sing = skill[4];
				buff = skill[5];
			}
			else
			{
				return;
			}
			long readyAt;
			if (mRole == null || mRole.skillReadyAt.TryGetValue(skillId, out readyAt) && readyAt > UnixMs)
			{
				return;
			}
			mRole.skillReadyAt[skillId] = UnixMs + cd * 1000L;
			game_s2c_update_skill.request update = new game_s2c_update_skill.request();
			update.skill = new skillply { id = skillId, vaild_cd_time = mRole.skillReadyAt[skillId], level_plus = 0, is_lock = 0 };
			Push(GameS2CProtocol.game_s2c_update_skill.Tag, update);
			List<string> targets = req.HasDst_list ? req.dst_list : new List<string>();
			if (sing == 0)
			{
				Hit(targets, damage, buff);
				return;
			}
			// A singing skill hits later, if the role has not broken it by then.
			object singing = new object();
			mRole.singing = singing;
			mRole.singingSkill = skillId;
			Role role = mRole;
			Task.Delay(sing).ContinueWith(_ =>
			{
				lock (Accounts.Sync)
				{
					lock (gSessions)
					{
						if (!gSessions.Contains(this) || mRole != role || role.singing != singing)
						{
							return;
						}
					}
					role.singing = null;
					Hit(targets, damage, buff);
					foreach (KeyValuePair<int, SprotoTypeBase> push in mPushes)
					{
						Deliver(push.Key, push.Value);
					}
					mPushes.Clear();
				}
			});
		}

		/// <summary>A skill lands: its targets take its damage and the role gets its buff.</summary>
		private void Hit(List<string> targets, int damage, int buff)
		{
			foreach (string uid in targets)
			{
				HitTarget(uid, damage);
			}
			if (buff == 0)
			{
				return;
			}
			long ends = UnixMs + gBuffSeconds[buff] * 1000L;
			mRole.buffEnds[buff] = ends;
			game_s2c_update_buff.request push = new game_s2c_update_buff.request();
			push.role_uid = mRole.uid;
			push.buff = new buffply { id = buff, layer = 1, add_time = UnixMs, vaild_time = ends };
			Push(GameS2CProtocol.game_s2c_update_buff.Tag, push);
			// When its time is over (and it was not given anew meanwhile) the buff leaves the role.
			Role role = mRole;
			Task.Delay(gBuffSeconds[buff] * 1000).ContinueWith(_ =>
			{
				lock (Accounts.Sync)
				{
					long end;
					if (!role.buffEnds.TryGetValue(buff, out end) || end != ends)
					{
						return;
					}
					role.buffEnds.Remove(buff);
					game_s2c_del_buff.request gone = new game_s2c_del_buff.request();
					gone.list = new List<remove_buff_info> { new remove_buff_info { role_uid = role.uid, buff_id = new List<long> { buff } } };
					try
					{
						PushToRole(role.uid, GameS2CProtocol.game_s2c_del_buff.Tag, gone);
					}
					catch (System.Exception e) when (e is System.IO.IOException || e is System.ObjectDisposedException)
					{
						// The client went away meanwhile.
					}
				}
			});
		}

		/// <summary>
		/// The role breaks the skill it sings: it does not hit, and the other roles on the map see it
		/// broken.
		/// </summary>
		[Answers(GameProtocol.game_c2s_break_skill.Tag)]
		private void BreakSkill(game_c2s_break_skill.request req)
		{
			if (mRole == null || mRole.singing == null)
			{
				return;
			}
			mRole.singing = null;
			game_s2c_break_skill.request broken = new game_s2c_break_skill.request();
			broken.role_uid = mRole.uid;
			broken.skill_id = mRole.singingSkill;
			foreach (Role role in OnlineRoles().Where(x => x != mRole && x.mapId == mRole.mapId))
			{
				PushToRole(role.uid, GameS2CProtocol.game_s2c_break_skill.Tag, broken);
			}
		}
	}
}
