// Stand-in for the game's server: the tasks a role has, by task id, with their state, the time
// they were accepted and what they name; and the tasks it has done.
using System.Collections.Generic;

namespace GameServer
{
	public sealed class RoleTask
	{
		public int id;
		/// <summary>The client's task states: 0 unacceptable, 1 acceptable, 2 accepted, 3 finished.</summary>
		public int status;
		public long time;
		/// <summary>What the task names (a guild's number), or null.</summary>
		public List<string> strArgs;
	}

	public sealed partial class Role
	{
		/// <summary>Null until the role first asks for its tasks; then its first tasks.</summary>
		public Dictionary<int, RoleTask> tasks;
		/// <summary>The tasks the role has committed.</summary>
		public readonly HashSet<int> doneTasks = new HashSet<int>();
	}
}
