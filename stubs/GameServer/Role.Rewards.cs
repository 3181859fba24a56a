// Stand-in for the game's server: the reward areas (activities, welfare, achievements) give their
// items into the role's bag (Role.Package.cs), whose changes reach the client before the answer;
// what a role has of the strengthen guide's awards.
using System;
using System.Collections.Generic;

namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The day the strengthen guide's daily box was last taken.</summary>
		public DateTime strongerDayAwardDate;
		/// <summary>The strengthen guide's power awards taken (their ids).</summary>
		public readonly SortedSet<int> powerAwardsTaken = new SortedSet<int>();
	}

	public sealed partial class GameSession
	{
		/// <summary>Gives the role the items of a reward, written "id:count;id:count" as the reward sheets write them.</summary>
		private void GiveItems(string items)
		{
			foreach (string part in items.Split(';', System.StringSplitOptions.RemoveEmptyEntries))
			{
				string[] cells = part.Split(':');
				mRole.AddItem(int.Parse(cells[0]), long.Parse(cells[1]));
			}
		}
	}
}
