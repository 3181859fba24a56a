// Stand-in for the game's server: what a role is in the world beside its place: its hit points, whether
// it lies dead, and whether it fights by itself.
namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>Hit points left; full (GameSession.RoleHp) until something hits the role.</summary>
		public long hp = 100;
		public bool dead;
		/// <summary>Whether the role fights by itself (set_auto_fight).</summary>
		public bool autoFight;
		/// <summary>Told by the server to leave its map, until it confirms.</summary>
		public bool toldToLeave;
	}
}
