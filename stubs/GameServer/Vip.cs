// Stand-in for the game's server: a role's VIP level, reckoned from its VIP exp against the exp
// each level needs. Top-ups are never paid here, so no role gains VIP exp from one; a new VIP level
// (from the GM's items) is told to the client with the role's basic data.
namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The VIP exp in all that reaches each level from level 1 up (the vip sheet's exp of the level below).</summary>
		private static readonly long[] gVipExp = { 100, 500, 2000 };

		private static int VipLevel(Role role)
		{
			int level = 0;
			while (level < gVipExp.Length && role.vipExp >= gVipExp[level])
			{
				level++;
			}
			return level;
		}

		/// <summary>Tells the client its role's VIP level when it is no longer the given one.</summary>
		private void PushVipLevelSince(int level)
		{
			if (VipLevel(mRole) != level)
			{
				GameS2CSprotoType.game_s2c_update_basic.request basic = new GameS2CSprotoType.game_s2c_update_basic.request();
				basic.basic = MakePlayer(mRole).basic;
				Push(GameS2CProtocol.game_s2c_update_basic.Tag, basic);
			}
		}
	}
}
