// Stand-in for the game's server: mail. A new role finds two mails from the system, one with an
// attachment; it reads them, takes the attachment into its bag and deletes them, one by one or all
// at once.
using System;
using System.Collections.Generic;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>A silver pouch, the attachment of the welcome mail.</summary>
		private const int MailPouchId = 30001;

		private static List<Mail> Mails(Role role)
		{
			if (role.mails == null)
			{
				long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
				Mail welcome = new Mail();
				welcome.guid = role.uid + "-mail-1";
				welcome.title = "Welcome";
				welcome.text = "Welcome to the main city, " + role.name + ". Take this purse for the road.";
				welcome.time = now;
				welcome.items.Add(new KeyValuePair<int, long>(MailPouchId, 1));
				Mail rules = new Mail();
				rules.guid = role.uid + "-mail-2";
				rules.title = "The city's rules";
				rules.text = "Be kind to other travellers.";
				rules.time = now;
				role.mails = new List<Mail> { welcome, rules };
			}
			return role.mails;
		}

		private static mail MailData(Mail m)
		{
			mail data = new mail();
			data.mail_guid = m.guid;
			data.mail_from = m.from;
			data.mail_title = m.title;
			data.mail_msg = m.text;
			data.mail_args = new List<string>();
			data.item_list = new List<xitem>();
			foreach (KeyValuePair<int, long> item in m.items)
			{
				item one = new item();
				one.guid = string.Empty;
				one.itemid = item.Key;
				one.count = item.Value;
				one.bind = 0;
				xitem x = new xitem();
				x.item = one;
				data.item_list.Add(x);
			}
			data.mail_time = m.time;
			data.is_read = m.read ? 1 : 0;
			return data;
		}

		[Answers(GameProtocol.game_c2s_get_mail_list.Tag)]
		private void GetMailList(game_c2s_get_mail_list.request req, game_c2s_get_mail_list.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = 1;
				return;
			}
			rsp.errno = 0;
			rsp.mail_list = Mails(mRole).ConvertAll(MailData);
		}

		/// <summary>Reading marks the mail read; with is_get_item it also gives the attachment.</summary>
		[Answers(GameProtocol.game_c2s_read_mail.Tag)]
		private void ReadMail(game_c2s_read_mail.request req, game_c2s_read_mail.response rsp)
		{
			Mail m = mRole != null ? Mails(mRole).Find(x => x.guid == req.mail_guid) : null;
			if (m == null)
			{
				rsp.errno = 1;
				return;
			}
			m.read = true;
			if (req.is_get_item != 0)
			{
				mRole.TakeAttachment(m);
			}
			rsp.errno = 0;
			rsp.mail = MailData(m);
		}

		[Answers(GameProtocol.game_c2s_delete_mail.Tag)]
		private void DeleteMail(game_c2s_delete_mail.request req, game_c2s_delete_mail.response rsp)
		{
			Mail m = mRole != null ? Mails(mRole).Find(x => x.guid == req.mail_guid) : null;
			if (m == null)
			{
				rsp.errno = 1;
				return;
			}
			mRole.mails.Remove(m);
			rsp.errno = 0;
			rsp.is_reget = false;
		}

		/// <summary>Takes every attachment and marks every mail read.</summary>
		[Answers(GameProtocol.game_c2s_onekey_mail_get.Tag)]
		private void TakeAllMail(game_c2s_onekey_mail_get.request req, game_c2s_onekey_mail_get.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = 1;
				return;
			}
			foreach (Mail m in Mails(mRole))
			{
				m.read = true;
				mRole.TakeAttachment(m);
			}
			rsp.errno = 0;
		}

		/// <summary>Deletes the read mails whose attachment is taken.</summary>
		[Answers(GameProtocol.game_c2s_onekey_del_mail.Tag)]
		private void DeleteAllMail(game_c2s_onekey_del_mail.request req, game_c2s_onekey_del_mail.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = 1;
				return;
			}
			Mails(mRole).RemoveAll(x => x.read && x.items.Count == 0);
			rsp.errno = 0;
		}
	}
}
