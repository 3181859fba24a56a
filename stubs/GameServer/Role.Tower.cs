// Stand-in for the game's server: what a role has of the tower, and its power in a fight.
namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The highest floor cleared; 0: none.</summary>
		public int towerLayer;
		/// <summary>Quick challenges done today.</summary>
		public int towerSweeps;
		/// <summary>The least life (hundredths of a percent) the next floor's guardian kept; 0: not fought.</summary>
		public long towerBestRate;

		/// <summary>The role's power in a fight: its total score (Equip.cs), the one every message carries.</summary>
		public long Power
		{
			get { return GameSession.TotalScore(this); }
		}
	}
}
