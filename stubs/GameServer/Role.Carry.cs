// Stand-in for the game's server: a role's caravan (the escort), kept in memory: its goods slots,
// what each asks for and whether it is loaded, and until when the caravan runs.
namespace GameServer
{
	public sealed class CarrySlot
	{
		public int itemId;
		public int count;
		/// <summary>The client's carry states: 1 not loaded, 2 asking for help, 3 loaded.</summary>
		public int status = 1;
		public long lastHelpTime;
		public CarryTable.Goods goods;
	}

	public sealed partial class Role
	{
		/// <summary>Null until the role's caravan task is accepted and the caravan first asked for.</summary>
		public CarrySlot[] carry;
		public long carryValidTime;
	}
}
