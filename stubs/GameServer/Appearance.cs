// Stand-in for the game's server: the role's appearance. A rename card used from the bag with a
// new name (ChangeNameWin's use) renames the role when no role has that name yet, and tells every
// client in the world the role's new name.
using System.Linq;
using GameS2CSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The use mode whose first argument is a name, not a count.</summary>
		private const int UseWithName = 3;
		/// <summary>The item (conf_cli_item_item) that renames the role.</summary>
		private const int RenameCard = 30006;

		/// <summary>Renames this client's role for one rename card; the game's error code otherwise.</summary>
		private int UseWithNameGiven(BagItem item, string name)
		{
			if (item.cfgId != RenameCard)
			{
				return ErrorCode.ERR_NOT_MEET_CONDITION;
			}
			if (string.IsNullOrEmpty(name))
			{
				return ErrorCode.ERR_ROLENAME_ILLIGLE;
			}
			if (Accounts.AllRoles().Any(x => x.name == name))
			{
				return ErrorCode.ERR_ROLENAME_IS_EXISTED;
			}
			mRole.TakeFrom(item, 1);
			mRole.name = name;
			game_s2c_update_visual_name.request update = new game_s2c_update_visual_name.request();
			update.role_uid = mRole.uid;
			update.player_name = name;
			Push(GameS2CProtocol.game_s2c_update_visual_name.Tag, update);
			foreach (Role other in OnlineRoles().Where(x => x != mRole))
			{
				PushToRole(other.uid, GameS2CProtocol.game_s2c_update_visual_name.Tag, update);
			}
			return 0;
		}
	}
}
