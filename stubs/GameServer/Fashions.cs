// Stand-in for the game's server: fashions. Every role owns its school's plain robe; another fashion
// is unlocked for good for the iron ore its row of the server's table asks, or for a time (and
// extended) for what each way of its row asks; a fashion owned for good goes up a level for what its
// level costs, and the worn fashion is told to the client as the clothes part's current fashion. A
// fashion's light effect is unlocked once its fashion is owned, lit and put out. What a role has is in
// Role.Fashions.cs.
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The fashions to unlock (the fashion sheet's rows of each school): fashion id, iron ore it takes.</summary>
		private static readonly Dictionary<int, long> gFashionOre = new Dictionary<int, long>
		{
			{ 1604012, 3 }, { 1604013, 4 },
			{ 1604022, 3 }, { 1604023, 4 },
			{ 1604032, 3 }, { 1604033, 4 },
		};
		private const int FashionOre = 30003;
		/// <summary>The fashions unlocked for a time: each way (mode 1, 2) of unlocking or extending, its item, count and days.</summary>
		private static readonly Dictionary<int, int[][]> gTimedFashions = new Dictionary<int, int[][]>
		{
			{ 1604014, new[] { new[] { 30003, 2, 7 }, new[] { 30003, 5, 30 } } },
			{ 1604024, new[] { new[] { 30003, 2, 7 }, new[] { 30003, 5, 30 } } },
			{ 1604034, new[] { new[] { 30003, 2, 7 }, new[] { 30003, 5, 30 } } },
		};
		/// <summary>What a fashion's levels cost (the fashion level sheet), from level 1 up: item and count; the last is the top.</summary>
		private static readonly Dictionary<int, int[][]> gFashionLevelCosts = new Dictionary<int, int[][]>
		{
			{ 1604012, new[] { new[] { 30004, 2 }, new[] { 30004, 3 } } },
			{ 1604022, new[] { new[] { 30004, 2 }, new[] { 30004, 3 } } },
			{ 1604032, new[] { new[] { 30004, 2 }, new[] { 30004, 3 } } },
		};
		/// <summary>The light effects (the light effect sheet) with the fashion a role must own to unlock one.</summary>
		private static readonly Dictionary<int, int> gLightEffects = new Dictionary<int, int>
		{
			{ 1605011, 1604012 }, { 1605021, 1604022 }, { 1605031, 1604032 },
		};

		/// <summary>The plain robe of a role's school, owned from the start.</summary>
		private static int PlainRobe(Role role)
		{
			return 1604001 + role.career * 10;
		}

		/// <summary>A fashion of the role: till when it is owned (Unix seconds, 0 for good) and its level (from 1).</summary>
		private static fashionply MakeFashion(Role role, int id)
		{
			fashionply f = new fashionply();
			f.id = id;
			long until;
			f.vaild_time = role.fashionUntil.TryGetValue(id, out until) ? until : 0;
			f.level = FashionLevel(role, id);
			return f;
		}

		private static int FashionLevel(Role role, int id)
		{
			int level;
			return role.fashionLevels.TryGetValue(id, out level) ? level : 1;
		}

		/// <summary>The role's fashions as its equipment data carries them.</summary>
		private static List<fashionply> FashionBox(Role role)
		{
			return new[] { PlainRobe(role) }.Concat(role.fashions).Select(id => MakeFashion(role, id)).ToList();
		}

		/// <summary>The role's light effects unlocked, as its equipment data carries them.</summary>
		private static List<long> LightEffectBox(Role role)
		{
			return role.lightEffects.Select(id => (long)id).ToList();
		}

		private bool OwnsFashion(int id)
		{
			long until;
			return id == PlainRobe(mRole) || mRole.fashions.Contains(id) && (!mRole.fashionUntil.TryGetValue(id, out until) || until > UnixMs / 1000);
		}

		private void PushCurFashion()
		{
			GameS2CSprotoType.game_s2c_update_equip_cur_fashion.request push = new GameS2CSprotoType.game_s2c_update_equip_cur_fashion.request();
			push.equip_pos = 2;
			push.cur_fashion = new cur_fashion { fashion_id = mRole.wornFashion, light_effect_id = mRole.wornLight, fashion_level = FashionLevel(mRole, mRole.wornFashion) };
			Push(GameS2CProtocol.game_s2c_update_equip_cur_fashion.Tag, push);
		}

		[Answers(GameProtocol.game_c2s_fashion_unlock.Tag)]
		private void FashionUnlock(game_c2s_fashion_unlock.request req, game_c2s_fashion_unlock.response rsp)
		{
			int id = (int)req.id;
			long ore;
			int[][] ways;
			if (mRole != null && gTimedFashions.TryGetValue(id, out ways) && id / 10 == PlainRobe(mRole) / 10 && !OwnsFashion(id) && req.mode >= 1 && req.mode <= ways.Length)
			{
				rsp.errno = OwnFashionFor(id, ways[req.mode - 1], UnixMs / 1000);
				rsp.fashion = MakeFashion(mRole, id);
				return;
			}
			if (mRole == null || !gFashionOre.TryGetValue(id, out ore) || id / 10 != PlainRobe(mRole) / 10 || mRole.fashions.Contains(id))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			if (!mRole.TakeItem(FashionOre, ore))
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_ENOUGH;
				return;
			}
			mRole.fashions.Add(id);
			rsp.errno = 0;
			rsp.fashion = MakeFashion(mRole, id);
		}

		/// <summary>The role owns a fashion for the days a way gives past the given time, for its cost.</summary>
		private int OwnFashionFor(int id, int[] way, long from)
		{
			if (!mRole.TakeItem(way[0], way[1]))
			{
				return ErrorCode.ERR_ITEM_NOT_ENOUGH;
			}
			if (!mRole.fashions.Contains(id))
			{
				mRole.fashions.Add(id);
			}
			mRole.fashionUntil[id] = from + way[2] * 86400L;
			return 0;
		}

		/// <summary>A fashion owned for a time is extended by the days the way asked gives, for its cost.</summary>
		[Answers(GameProtocol.game_c2s_fashion_extend.Tag)]
		private void FashionExtend(game_c2s_fashion_extend.request req, game_c2s_fashion_extend.response rsp)
		{
			int id = (int)req.id;
			int[][] ways;
			if (mRole == null || !gTimedFashions.TryGetValue(id, out ways) || !OwnsFashion(id) || req.mode < 1 || req.mode > ways.Length)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			rsp.errno = OwnFashionFor(id, ways[req.mode - 1], mRole.fashionUntil[id]);
			rsp.fashion = MakeFashion(mRole, id);
		}

		/// <summary>A fashion owned for good goes up a level for what its level costs; the client gets its fashions anew.</summary>
		[Answers(GameProtocol.game_c2s_fashion_level_up.Tag)]
		private void FashionLevelUp(game_c2s_fashion_level_up.request req, game_c2s_fashion_level_up.response rsp)
		{
			int id = (int)req.id;
			int[][] costs;
			int level = mRole != null ? FashionLevel(mRole, id) : 0;
			if (mRole == null || !gFashionLevelCosts.TryGetValue(id, out costs) || !mRole.fashions.Contains(id) || level > costs.Length)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			if (!mRole.TakeItem(costs[level - 1][0], costs[level - 1][1]))
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_ENOUGH;
				return;
			}
			mRole.fashionLevels[id] = level + 1;
			rsp.errno = 0;
			GameS2CSprotoType.game_s2c_update_equip.request push = new GameS2CSprotoType.game_s2c_update_equip.request();
			push.equip_data = new equip_data_e { fashion_box = FashionBox(mRole) };
			Push(GameS2CProtocol.game_s2c_update_equip.Tag, push);
		}

		/// <summary>A light effect is unlocked for good once the role owns its fashion.</summary>
		[Answers(GameProtocol.game_c2s_unlock_light_effect.Tag)]
		private void UnlockLightEffect(game_c2s_unlock_light_effect.request req, game_c2s_unlock_light_effect.response rsp)
		{
			int id = (int)req.light_effect_id;
			int fashion;
			if (mRole == null || !gLightEffects.TryGetValue(id, out fashion) || mRole.lightEffects.Contains(id) || !OwnsFashion(fashion))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			mRole.lightEffects.Add(id);
			rsp.errno = 0;
			rsp.light_effect_id = id;
		}

		/// <summary>An unlocked light effect is lit on the clothes.</summary>
		[Answers(GameProtocol.game_c2s_set_light_effect.Tag)]
		private void SetLightEffect(game_c2s_set_light_effect.request req, game_c2s_set_light_effect.response rsp)
		{
			if (mRole == null || !mRole.lightEffects.Contains((int)req.light_effect_id))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			mRole.wornLight = (int)req.light_effect_id;
			rsp.errno = 0;
			rsp.light_effect_id = req.light_effect_id;
		}

		/// <summary>The light effect of a part (the clothes) is put out.</summary>
		[Answers(GameProtocol.game_c2s_off_light_effect.Tag)]
		private void OffLightEffect(game_c2s_off_light_effect.request req, game_c2s_off_light_effect.response rsp)
		{
			if (mRole == null || mRole.wornLight == 0)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			mRole.wornLight = 0;
			rsp.errno = 0;
			rsp.classify = req.classify;
		}

		[Answers(GameProtocol.game_c2s_fashion_takeon.Tag)]
		private void FashionTakeon(game_c2s_fashion_takeon.request req, game_c2s_fashion_takeon.response rsp)
		{
			int id = (int)req.id;
			if (mRole == null || !OwnsFashion(id))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			mRole.wornFashion = id;
			rsp.errno = 0;
			rsp.id = id;
			PushCurFashion();
		}

		/// <summary>Taking the worn fashion off puts the plain robe back on.</summary>
		[Answers(GameProtocol.game_c2s_fashion_takeoff.Tag)]
		private void FashionTakeoff(game_c2s_fashion_takeoff.request req, game_c2s_fashion_takeoff.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			mRole.wornFashion = PlainRobe(mRole);
			rsp.errno = 0;
			rsp.classify = req.classify;
			rsp.cur_fashion = new cur_fashion { fashion_id = mRole.wornFashion, light_effect_id = mRole.wornLight, fashion_level = FashionLevel(mRole, mRole.wornFashion) };
		}
	}
}
