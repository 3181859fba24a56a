// Stand-in for the game's server: chat. A line said on a channel reaches every role in the world;
// a private line (channel 4, the group uid naming the other role) reaches only its two roles. A horn
// line (channel 101) costs a horn of the bag, a paid line (its consume type) its price in silver.
using System.Collections.Generic;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		private const int PrivateChannel = 4;
		private const int HornChannel = 101;
		private const int Horn = 21032;

		/// <summary>A paid line's price in silver by its consume type, as in the client's consume type sheet.</summary>
		private static readonly Dictionary<long, int> gLinePrices = new Dictionary<long, int>
		{
			{ 1, 5 },
		};

		[Answers(GameProtocol.game_c2s_send_message.Tag)]
		private void SendMessage(game_c2s_send_message.request req, game_c2s_send_message.response rsp)
		{
			if (mRole == null || string.IsNullOrEmpty(req.message))
			{
				rsp.errno = 1;
				return;
			}
			List<Role> to = new List<Role>();
			if (req.channel == PrivateChannel)
			{
				Role other = Accounts.FindRole(req.group_uid);
				if (other == null)
				{
					rsp.errno = 1;
					return;
				}
				to.Add(mRole);
				to.Add(other);
			}
			else
			{
				to = OnlineRoles();
			}
			int price;
			if (req.consume_type != 0 && (!gLinePrices.TryGetValue(req.consume_type, out price) || !mRole.TakeItem(Role.Silver, price)))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_MONEY;
				return;
			}
			if (req.channel == HornChannel && !mRole.TakeItem(Horn, 1))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_ITEM;
				return;
			}
			rsp.errno = 0;
			rsp.err_args = new List<string>();
			GameS2CSprotoType.game_s2c_send_message.request line = new GameS2CSprotoType.game_s2c_send_message.request();
			line.sender_role_uid = mRole.uid;
			line.sender_player_name = mRole.name;
			line.sender_player_career = mRole.career;
			line.sender_player_level = mRole.level;
			line.sender_player_sex = mRole.sex;
			line.sender_player_vip_level = VipLevel(mRole);
			line.channel = req.channel;
			line.group_uid = req.group_uid ?? string.Empty;
			line.message = req.message;
			line.message_type = req.message_type;
			line.sender_player_head_icon = HeadIcon(mRole);
			foreach (Role role in to)
			{
				if (role == mRole)
				{
					Push(GameS2CProtocol.game_s2c_send_message.Tag, line);
				}
				else
				{
					PushToRole(role.uid, GameS2CProtocol.game_s2c_send_message.Tag, line);
				}
			}
		}

		/// <summary>The group of a chat type: the same for every role asking for that type.</summary>
		[Answers(GameProtocol.game_c2s_get_chat_group_uid.Tag)]
		private void GetChatGroupUid(game_c2s_get_chat_group_uid.request req, game_c2s_get_chat_group_uid.response rsp)
		{
			rsp.errno = 0;
			rsp.group_uid = "chat_" + req.type_id;
		}
	}
}
