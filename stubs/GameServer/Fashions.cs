// Stand-in for the game's server: fashions. Every role owns its school's plain robe; another fashion
// is unlocked for good for the iron ore its row of the server's table asks, and the worn fashion is
// told to the client as the clothes part's current fashion. What a role has is in Role.Fashions.cs.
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

		/// <summary>The plain robe of a role's school, owned from the start.</summary>
		private static int PlainRobe(Role role)
		{
			return 1604001 + role.career * 10;
		}

		private static fashionply MakeFashion(int id)
		{
			fashionply f = new fashionply();
			f.id = id;
			f.vaild_time = 0;
			f.level = 0;
			return f;
		}

		/// <summary>The role's fashions as its equipment data carries them.</summary>
		private static List<fashionply> FashionBox(Role role)
		{
			return new[] { PlainRobe(role) }.Concat(role.fashions).Select(MakeFashion).ToList();
		}

		private void PushCurFashion()
		{
			GameS2CSprotoType.game_s2c_update_equip_cur_fashion.request push = new GameS2CSprotoType.game_s2c_update_equip_cur_fashion.request();
			push.equip_pos = 2;
			push.cur_fashion = new cur_fashion { fashion_id = mRole.wornFashion, light_effect_id = 0, fashion_level = 0 };
			Push(GameS2CProtocol.game_s2c_update_equip_cur_fashion.Tag, push);
		}

		[Answers(GameProtocol.game_c2s_fashion_unlock.Tag)]
		private void FashionUnlock(game_c2s_fashion_unlock.request req, game_c2s_fashion_unlock.response rsp)
		{
			int id = (int)req.id;
			long ore;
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
			rsp.fashion = MakeFashion(id);
		}

		[Answers(GameProtocol.game_c2s_fashion_takeon.Tag)]
		private void FashionTakeon(game_c2s_fashion_takeon.request req, game_c2s_fashion_takeon.response rsp)
		{
			int id = (int)req.id;
			if (mRole == null || (id != PlainRobe(mRole) && !mRole.fashions.Contains(id)))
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
			rsp.cur_fashion = new cur_fashion { fashion_id = mRole.wornFashion, light_effect_id = 0, fashion_level = 0 };
		}
	}
}
