// Stand-in for the game's server: raising the role's level by hand. Experience gathered beyond a
// level waits until the role raises its level, each level taking the player exp sheet's experience,
// up to the stuck level the world has reached. Its own small table mirrors the sheet.
using System.Collections.Generic;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The player exp sheet's experience of each level: a hundred a level.</summary>
		private const int ExpPerLevel = 100;
		/// <summary>The level the world has reached: no role is raised past it by hand.</summary>
		private const int StuckLevel = 5;
		/// <summary>The text (with the stuck level) that tells why the level waits.</summary>
		private const int StuckLevelText = 2602603;

		private static long LevelExp(int level)
		{
			return level * (long)ExpPerLevel;
		}

		[Answers(GameProtocol.game_c2s_query_stuck_level.Tag)]
		private void QueryStuckLevel(game_c2s_query_stuck_level.request req, game_c2s_query_stuck_level.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = ErrorCode.ERR_UNKOWN;
				return;
			}
			rsp.errno = 0;
			rsp.level = StuckLevel;
			rsp.text_id = StuckLevelText;
			rsp.text_args = new List<long> { StuckLevel };
		}

		/// <summary>Raises the role as many levels as its experience pays, up to the stuck level; refused when not one.</summary>
		[Answers(GameProtocol.game_c2s_manual_level_up.Tag)]
		private void ManualLevelUp(game_c2s_manual_level_up.request req, game_c2s_manual_level_up.response rsp)
		{
			int levels = 0;
			while (mRole != null && mRole.level < StuckLevel && mRole.CountOf(Role.Exp) >= LevelExp(mRole.level))
			{
				mRole.TakeItem(Role.Exp, LevelExp(mRole.level));
				mRole.level++;
				levels++;
			}
			if (levels == 0)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			rsp.errno = 0;
			GameS2CSprotoType.game_s2c_update_basic.request basic = new GameS2CSprotoType.game_s2c_update_basic.request();
			basic.basic = MakePlayer(mRole).basic;
			basic.extra = MakePlayer(mRole).extra;
			Push(GameS2CProtocol.game_s2c_update_basic.Tag, basic);
			GameS2CSprotoType.game_s2c_object_levelup.request levelup = new GameS2CSprotoType.game_s2c_object_levelup.request();
			levelup.role_uid = mRole.uid;
			Push(GameS2CProtocol.game_s2c_object_levelup.Tag, levelup);
		}
	}
}
