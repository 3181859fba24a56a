// Stand-in for the game's server: what a role has of its level beside the level itself: the time
// its hang experience lasts until (lengthened by experience pills). Its experience is the
// experience item of its special bag.
namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The experience item (Formula FMA_SPECIAL_ITEM_EXP), kept in the special bag.</summary>
		public const int Exp = 20009;

		/// <summary>Unix seconds the role's hang experience lasts until; 0: none.</summary>
		public long hangExpUntil;
	}
}
