// Stand-in for the game's server: the PK mode. A role changes its mode (peace, team, good and evil,
// free) and its protection mask; the server keeps them and tells the client its new extra data.
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		private const int PKModeFirst = 1;
		private const int PKModeLast = 4;

		[Answers(GameProtocol.game_c2s_change_pk_mode.Tag)]
		private void ChangePKMode(game_c2s_change_pk_mode.request req)
		{
			if (mRole == null || req.pk_mode < PKModeFirst || req.pk_mode > PKModeLast)
			{
				return;
			}
			mRole.pkMode = (int)req.pk_mode;
			mRole.protectMask = (int)req.protect_mask;
			GameS2CSprotoType.game_s2c_update_basic.request update = new GameS2CSprotoType.game_s2c_update_basic.request();
			update.extra = MakePlayer(mRole).extra;
			Push(GameS2CProtocol.game_s2c_update_basic.Tag, update);
		}
	}
}
