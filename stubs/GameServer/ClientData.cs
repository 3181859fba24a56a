// Stand-in for the game's server: what the client tells the server on its own. The client's data
// (PlayerClientDataType: skills for hanging up, the auto-decompose rules, the auto checks) is kept
// per role under its key and sent back in the role's player at login; the client's UI log reports
// and its operations (an NPC dialog clicked, a story played, the remaining resources downloaded) are
// written to the server's log.
using System;
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The client's data by its key (from 1).</summary>
		public readonly Dictionary<long, string> clientData = new Dictionary<long, string>();
	}

	public sealed partial class GameSession
	{
		/// <summary>What the client_opreate types stand for (HotUpdateService, TaskAcceptCmd).</summary>
		private static readonly string[] gClientOperations = { null, "clicked the NPC dialog", "played the story", "downloaded the remaining resources" };

		[Answers(GameProtocol.game_c2s_save_client_data.Tag)]
		private void SaveClientData(game_c2s_save_client_data.request req, game_c2s_save_client_data.response rsp)
		{
			if (mRole == null || req.key < 1)
			{
				rsp.errno = ErrUnanswered;
				return;
			}
			mRole.clientData[req.key] = req.value ?? string.Empty;
			rsp.errno = 0;
		}

		/// <summary>The client's data as its player carries it: the value of key k at k - 1; null when it saved none.</summary>
		private static List<string> ClientDataOf(Role role)
		{
			if (role.clientData.Count == 0)
			{
				return null;
			}
			string value;
			return Enumerable.Range(1, (int)role.clientData.Keys.Max()).Select(k => role.clientData.TryGetValue(k, out value) ? value : string.Empty).ToList();
		}

		[Answers(GameProtocol.game_c2s_log_report.Tag)]
		private void LogReport(game_c2s_log_report.request req)
		{
			Console.WriteLine("{0} {1} reports {2} of view {3} (datum {4})", mName, mRole != null ? mRole.name : "-", req.arg1 == 0 ? "a click" : "a toggle", req.arg2, req.arg3);
		}

		[Answers(GameProtocol.game_c2s_client_opreate.Tag)]
		private void ClientOperate(game_c2s_client_opreate.request req)
		{
			string operation = req.opreate_type > 0 && req.opreate_type < gClientOperations.Length ? gClientOperations[req.opreate_type] : "did operation " + req.opreate_type;
			Console.WriteLine("{0} {1} {2} {3}", mName, mRole != null ? mRole.name : "-", operation, string.Join(",", req.args ?? new List<long>()));
		}
	}
}
