// Stand-in for the game's server: the mails a role has.
using System.Collections.Generic;

namespace GameServer
{
	public sealed class Mail
	{
		public string guid;
		/// <summary>0: the system.</summary>
		public int from;
		public string title;
		public string text;
		public long time;
		public bool read;
		/// <summary>The attachment: item config id and count each; emptied once taken.</summary>
		public readonly List<KeyValuePair<int, long>> items = new List<KeyValuePair<int, long>>();
	}

	public sealed partial class Role
	{
		public List<Mail> mails;

		/// <summary>The attachment's items go into the role's bag.</summary>
		public void TakeAttachment(Mail mail)
		{
			foreach (KeyValuePair<int, long> item in mail.items)
			{
				AddItem(item.Key, item.Value);
			}
			mail.items.Clear();
		}
	}
}
