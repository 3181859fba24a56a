// Stand-in for the game's server: the notices it keeps, shown by the login bulletin (the HTTP
// announce list) and pushed to the roles in the world as scrolling notices. Typed on the server's
// terminal, a notice scrolls over every client's main screen and a picture announcement opens the
// client's small announcement window, with a command for its go-to button.
using System.Collections.Generic;

namespace GameServer
{
	public static class Bulletins
	{
		/// <summary>The system channel of the client's chat, on which notices are pushed.</summary>
		public const int SystemChannel = 11;
		/// <summary>The sender uid the client knows as the system.</summary>
		public const string SystemUid = "90_system_friend";

		private static readonly List<KeyValuePair<string, string>> notices = new List<KeyValuePair<string, string>>
		{
			new KeyValuePair<string, string>("Welcome", "The server opens its gates: welcome, travellers."),
			new KeyValuePair<string, string>("Maintenance", "The servers rest every Monday from 6:00 to 8:00."),
		};

		/// <summary>The announce list as the login bulletin reads it: a name, a text and pictures each.</summary>
		public static List<object> Announce()
		{
			List<object> list = new List<object>();
			foreach (KeyValuePair<string, string> notice in notices)
			{
				list.Add(new Dictionary<string, object> { { "name", notice.Key }, { "desc", notice.Value }, { "pic_list", "" } });
			}
			return list;
		}
	}

	public sealed partial class GameSession
	{
		/// <summary>The client's small announcement window, which the client's open window command (710) opens.</summary>
		private const string MiniAnnounceWin = "9130008";

		/// <summary>Pushes a notice on the system channel to every role in the world; the number of roles told.</summary>
		public static int Notice(string text)
		{
			GameS2CSprotoType.game_s2c_send_message.request line = new GameS2CSprotoType.game_s2c_send_message.request();
			line.sender_role_uid = string.Empty;
			line.sender_player_name = string.Empty;
			line.sender_player_head_icon = string.Empty;
			line.channel = Bulletins.SystemChannel;
			line.group_uid = string.Empty;
			line.message = text;
			line.message_type = 0;
			int told = 0;
			foreach (Role role in OnlineRoles())
			{
				told += PushToRole(role.uid, GameS2CProtocol.game_s2c_send_message.Tag, line) ? 1 : 0;
			}
			return told;
		}

		/// <summary>
		/// Pushes to every role in the world the command that opens the small announcement window
		/// with a picture and the commands of its go-to button; the number of roles told.
		/// </summary>
		public static int Announce(string picture, string gotoCmds)
		{
			GameS2CSprotoType.game_s2c_client_cmd2.request cmd = new GameS2CSprotoType.game_s2c_client_cmd2.request();
			cmd.parse_type = 2;
			cmd.commond = "[{\"loaderId\": 710, \"params\": [\"" + MiniAnnounceWin + "\", \"" + picture + "\", \"" + gotoCmds + "\"]}]";
			int told = 0;
			foreach (Role role in OnlineRoles())
			{
				told += PushToRole(role.uid, GameS2CProtocol.game_s2c_client_cmd2.Tag, cmd) ? 1 : 0;
			}
			return told;
		}
	}
}
