// Stand-in for the game's server: the notices it keeps, shown by the login bulletin (the HTTP
// announce list) and pushed to the roles in the world as scrolling notices.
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
}
