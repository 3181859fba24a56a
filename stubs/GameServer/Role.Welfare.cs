// Stand-in for the game's server: what a role has of the welfare gifts.
using System;
using System.Collections.Generic;

namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The days (local dates) the role entered the world on.</summary>
		public readonly SortedSet<DateTime> loginDates = new SortedSet<DateTime>();
		/// <summary>When the role last left the world; MinValue while it is in it or never left.</summary>
		public DateTime leftAt = DateTime.MinValue;
		/// <summary>The activities whose unused tries were recovered.</summary>
		public readonly HashSet<int> recovered = new HashSet<int>();
		/// <summary>The seven-day gifts (by day) taken.</summary>
		public readonly HashSet<int> sevenDayTaken = new HashSet<int>();
		/// <summary>The lucky draw's cards turned today: card (from 1) to the prize it gave.</summary>
		public readonly SortedDictionary<int, int> luckyCards = new SortedDictionary<int, int>();
		/// <summary>Whether the lucky draw's extra prize for turning all its cards was taken.</summary>
		public bool luckyAllTurnedTaken;
		/// <summary>The first day's targets (tasks) whose awards were taken.</summary>
		public readonly HashSet<int> firstDayTaken = new HashSet<int>();
		/// <summary>The seven-day targets' aims whose awards were taken.</summary>
		public readonly SortedSet<int> aimsTaken = new SortedSet<int>();
		/// <summary>The day the sign-in and draw below are of; whether the role signed in that day, and the prize it drew (-1: none).</summary>
		public DateTime dailyLotteryDate;
		public bool signedToday;
		public int dailyDrawn = -1;
	}
}
