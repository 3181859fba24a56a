// Stand-in for the game's server: the strengthen guide's scores. The stronger list holds one score
// per way of growing, computed from what the role has: its worn pieces (their scores), its parts'
// strengthen levels, its pieces' entries (their soul) and its level (the role's power, a thousand a
// level); the client adds slots 1 and 6 for the total, the role's total score.
using System.Collections.Generic;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		private const int StrongerSlots = 6;

		[Answers(GameProtocol.game_c2s_stronger_list.Tag)]
		private void StrongerList(game_c2s_stronger_list.request req, game_c2s_stronger_list.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = ErrorCode.ERR_UNKOWN;
				return;
			}
			long[] list = new long[StrongerSlots];
			foreach (KeyValuePair<int, BagItem> worn in mRole.equipped)
			{
				list[0] += PieceScore(worn.Value);
				list[2] += SoulScore(mRole, worn.Value);
			}
			foreach (int level in mRole.strenLevels.Values)
			{
				list[1] += level * 50;
			}
			list[5] = mRole.Power;
			rsp.errno = 0;
			rsp.list = new List<long>(list);
		}
	}
}
