// Stand-in for the game's server: what a role has of pets (see Pets.cs).
using System.Collections.Generic;

namespace GameServer
{
	public sealed class Pet
	{
		public string guid;
		public int cfgId;
		/// <summary>The name the role gave it; empty for the pet sheet's name.</summary>
		public string name = string.Empty;
		public long level = 1;
		public long exp;
		/// <summary>How often it was cultured.</summary>
		public long developTimes;
		/// <summary>The (passive) skills it learnt, in the order learnt, and those locked.</summary>
		public readonly List<int> skills = new List<int>();
		public readonly List<int> lockedSkills = new List<int>();
		/// <summary>Its aptitudes once a wash was kept (null: its kind's), the ones a wash rolled and not yet kept, and how often it was washed.</summary>
		public long[] aptitudes;
		public long[] washed;
		public long washes;
	}

	/// <summary>An eye of the pet formation: the pet in it, its rank and exclusive bonus (by turn), the ones rolled and not kept (-1: none), and how often rolled.</summary>
	public sealed class Eye
	{
		public string pet = string.Empty;
		public int rank;
		public int exclusive;
		public int rolledRank = -1;
		public int rolledExclusive;
		public int rolls;
	}

	public sealed partial class Role
	{
		/// <summary>The summoned pets, in the order they were summoned.</summary>
		public readonly List<Pet> pets = new List<Pet>();
		/// <summary>The pet in battle; empty for none.</summary>
		public string fightingPet = string.Empty;
		/// <summary>The pet standing by (the second pet); empty for none.</summary>
		public string secondPet = string.Empty;
		/// <summary>The pet cells the role has unlocked.</summary>
		public long petCells = 3;
		/// <summary>The formation's eyes, by eye id.</summary>
		public readonly Dictionary<long, Eye> eyes = new Dictionary<long, Eye>();
	}
}
