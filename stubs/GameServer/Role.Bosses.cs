// Stand-in for the game's server: what a role has of the bosses' events: the power it has hit the
// challenge boss with (and had at the boss hunt's last end), and when it signed in to the bomb man (unix seconds; 0 when not signed in).
namespace GameServer
{
	public sealed partial class Role
	{
		public long bossHits;
		public long lastBossHits;
		public long bombSignedAt;
	}
}
