// Stand-in for the game's server: the PK mode. A role changes its mode (peace, team, good and evil,
// free) and its protection mask; the server keeps them and tells the client its new extra data. Its PK
// value (a point for each role it killed) is washed away for silver a point.
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		private const int PKModeFirst = 1;
		private const int PKModeLast = 4;
		/// <summary>The silver it costs to wash away a PK point.</summary>
		private const int PkPointSilver = 100;
		/// <summary>The error code (ERR_CUR_PK_IS_0) of washing away no PK value.</summary>
		private const int ErrNoPkValue = 20500;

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

		/// <summary>The role's PK value, for its client and those that see it.</summary>
		private void PushPkValue()
		{
			GameS2CSprotoType.game_s2c_change_pk_value.request pk = new GameS2CSprotoType.game_s2c_change_pk_value.request();
			pk.role_uid = mRole.uid;
			pk.cur_pk = mRole.pkValue;
			pk.is_gray = false;
			PushToSeers(GameS2CProtocol.game_s2c_change_pk_value.Tag, pk);
		}

		/// <summary>
		/// The role's PK value is washed away for its silver; the answer names the main city, whose way
		/// in the client takes.
		/// </summary>
		[Answers(GameProtocol.game_c2s_req_del_pk_val.Tag)]
		private void ReqDelPkVal(game_c2s_req_del_pk_val.request req, game_c2s_req_del_pk_val.response rsp)
		{
			if (mRole == null || mRole.pkValue == 0)
			{
				rsp.errno = ErrNoPkValue;
				return;
			}
			if (mRole.money < mRole.pkValue * PkPointSilver)
			{
				rsp.errno = ErrNotEnoughMoney;
				return;
			}
			mRole.money -= mRole.pkValue * PkPointSilver;
			mRole.pkValue = 0;
			PushPkValue();
			rsp.errno = 0;
			rsp.map_id = Maps.City;
		}
	}
}
