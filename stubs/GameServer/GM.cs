// Stand-in for the game's server: the GM commands of the client's test window (the command sheet
// conf_cli_gmcmd_cmd names them). The stand-in runs those it can do from its memory: the role's
// level, items (pieces of equipment each their own) and silver coins; the bag changes reach the
// client with the bag's push. Anything else, or arguments that don't fit, answers an error.
using System;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		private const int ErrGMCommand = 1;

		[Answers(GameProtocol.game_c2s_GM_commond.Tag)]
		private void GMCommand(game_c2s_GM_commond.request req, game_c2s_GM_commond.response rsp)
		{
			string[] args = (req.HasArgs ? req.args : string.Empty).Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
			long a;
			long b;
			bool done = false;
			if (mRole != null)
			{
				switch (req.HasCommand ? req.command : string.Empty)
				{
				case "setlevel":
					if (args.Length == 1 && long.TryParse(args[0], out a) && a >= 1 && a <= 200)
					{
						mRole.level = (int)a;
						GameS2CSprotoType.game_s2c_update_basic.request basic = new GameS2CSprotoType.game_s2c_update_basic.request();
						basic.basic = MakePlayer(mRole).basic;
						basic.extra = MakePlayer(mRole).extra;
						Push(GameS2CProtocol.game_s2c_update_basic.Tag, basic);
						GameS2CSprotoType.game_s2c_object_levelup.request levelup = new GameS2CSprotoType.game_s2c_object_levelup.request();
						levelup.role_uid = mRole.uid;
						Push(GameS2CProtocol.game_s2c_object_levelup.Tag, levelup);
						PushInfoToKnowers();
						PushAims();
						done = true;
					}
					break;
				case "additem":
					int vip = VipLevel(mRole);
					if (args.Length == 2 && long.TryParse(args[0], out a) && long.TryParse(args[1], out b) && b > 0)
					{
						// Pieces of equipment come one by one, each its own.
						bool pieces = gEquipPart.ContainsKey((int)a);
						done = true;
						for (long given = 0; done && given < (pieces ? b : 1); given++)
						{
							done = mRole.AddItem((int)a, pieces ? 1 : b, pieces) != null;
						}
					}
					PushVipLevelSince(vip);
					break;
				case "addmoney":
					if (args.Length == 1 && long.TryParse(args[0], out a) && a > 0)
					{
						mRole.money += a;
						done = true;
					}
					break;
				}
			}
			Console.WriteLine("{0} GM {1} {2}: {3}", mName, req.command, req.args, done ? "done" : "refused");
			rsp.errno = done ? 0 : ErrGMCommand;
		}
	}
}
