// Stand-in for the game's server: what a role has of goblins (see Goblin.cs).
using System.Collections.Generic;

namespace GameServer
{
	public sealed class Goblin
	{
		public string guid;
		public int cfgId;
		/// <summary>The six characters' values.</summary>
		public List<long> characters;
		/// <summary>A wash not saved yet; null for none.</summary>
		public List<long> washed;
		public long washes;
		public long intimacy;
		/// <summary>Until when (ms) it rests after a travel.</summary>
		public long restUntil;
	}

	public sealed partial class Role
	{
		/// <summary>The goblins of the goblin box; a new role brings two.</summary>
		public readonly List<Goblin> goblins = GameSession.StartGoblins();
		/// <summary>The cells of the goblin box unlocked.</summary>
		public long goblinCells = 4;
		public long goblinLevel = 1;
		/// <summary>The hour of the day the goblins' travels start.</summary>
		public int goblinTravelHour;
		public long goblinExp;
		/// <summary>The travelling goblin (empty for none) and when it set out (ms).</summary>
		public string travelGoblin = string.Empty;
		public long travelSince;
		/// <summary>The award of the last travel, waiting to be taken: item id, count.</summary>
		public readonly List<long[]> travelAward = new List<long[]>();
	}
}
