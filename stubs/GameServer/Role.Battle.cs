// Stand-in for the game's server: a role's place in the battlefields and its arena record.
namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The battlefield whose queue the role signed in to; 0 none.</summary>
		public int battleType;
		/// <summary>Counts the sign-ins and sign-outs, so a match meant for an earlier sign-in is dropped.</summary>
		public int battleSerial;
		public int arenaScore;
		public int arenaMaxScore;
		public int arenaFights;
		public int arenaWins;
		/// <summary>When the role may challenge on the duel's ladder again (unix ms); how often it refreshed its rivals since its last climb; its duel defence's skills by slot.</summary>
		public long duelReadyAt;
		public int duelRefreshes;
		public readonly System.Collections.Generic.List<long> duelDefence = new System.Collections.Generic.List<long>();
		/// <summary>The day the role signed in to a time of the great battlefield.</summary>
		public System.DateTime greatSignedOn;
		/// <summary>The role's duels, newest first.</summary>
		public readonly System.Collections.Generic.List<GameSprotoType.histroy_1v1> duelHistory = new System.Collections.Generic.List<GameSprotoType.histroy_1v1>();
	}
}
