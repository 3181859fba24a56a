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

	/// <summary>An adventure of a travel: the adventure sheet's row, its state, when (s), its award, its hint bought.</summary>
	public sealed class GoblinAdventure
	{
		public string guid;
		public long id;
		public long status;
		public long time;
		public long[] reward;
		public bool tipped;
	}

	public sealed partial class Role
	{
		/// <summary>The goblins of the goblin box; a new role brings two.</summary>
		public readonly List<Goblin> goblins = GameSession.StartGoblins();
		/// <summary>The cells of the goblin box unlocked.</summary>
		public long goblinCells = 4;
		public long goblinLevel = 1;
		public long goblinExp;
		/// <summary>The travelling goblin (empty for none) and when it set out (ms).</summary>
		public string travelGoblin = string.Empty;
		public long travelSince;
		/// <summary>The award of the last travel, waiting to be taken: item id, count.</summary>
		public readonly List<long[]> travelAward = new List<long[]>();
		/// <summary>The hour the travels begin.</summary>
		public long goblinTravelHour = 8;
		/// <summary>The day (days since 1970) of the last lot drawn, its rank (1 best) and whether it is signed.</summary>
		public long lotDay = -1;
		public long lotRank;
		public bool lotSigned;
		public readonly List<GoblinAdventure> adventures = new List<GoblinAdventure>();
		/// <summary>The goblins found: item id, when (s).</summary>
		public readonly List<long[]> foundGoblins = GameSession.StartFoundGoblins();
	}
}
