// Stand-in for the game's server: the reward jobs (activities, welfare, achievements) give their
// items into the role's bag (Role.Package.cs), whose changes reach the client after the answer.
namespace GameServer
{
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
