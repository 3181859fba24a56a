// Stand-in for the game's server: the skill requests. A role's passive (meridian) skills go up a
// level at a time for the silver the level costs; the new list is pushed as the role's skill box.
// The levels and their costs are the server's own table of the skills the client's sheet names.
// An active skill is learned once for the silver it costs, then sent in the role's skill box and
// put on its slot of the skill bar. A learned skill (or the normal attack) used in the world hits its
// targets (monsters, or roles in a PK field) for its damage and then cools down for its time (the server's own table).
using System.Collections.Generic;
using System.Linq;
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
		/// hit and its cooldown in seconds.
		/// </summary>
		private static readonly Dictionary<int, int[]> gActiveSkills = new Dictionary<int, int[]>
		{
			{ 1401001, new[] { 50, 1, 200, 5 } },
			{ 1401002, new[] { 50, 2, 150, 8 } },
			{ 1401003, new[] { 50, 3, 250, 10 } },
			{ 1401004, new[] { 50, 4, 300, 12 } },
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
			int damage, cd;
			if (skillId == gNormalAttack.Key)
			{
				damage = gNormalAttack.Value[0];
				cd = gNormalAttack.Value[1];
			}
			else if (mRole != null && mRole.activeSkills.Contains(skillId) && gActiveSkills.TryGetValue(skillId, out skill))
			{
				damage = skill[2];
				cd = skill[3];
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
			if (req.HasDst_list)
			{
				foreach (string uid in req.dst_list)
				{
					HitTarget(uid, damage);
				}
			}
		}
	}
}
