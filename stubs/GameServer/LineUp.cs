// Stand-in for the game's server: the line-up in front of a full server. Started with a queue
// length (Accounts.QueueLength > 0), every game login is told to queue; the line moves one place
// each time the client asks where it stands, and the client is let in when its place reaches 0.
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>This client's place in the line; 0 when it is not queueing.</summary>
		private int mQueuePos;

		/// <summary>Each place ahead is reckoned at half a minute.</summary>
		private const int SecondsPerPlace = 30;

		[Answers(GameProtocol.game_c2s_enter_queue.Tag)]
		private void EnterQueue(game_c2s_enter_queue.request req, game_c2s_enter_queue.response rsp)
		{
			if (mAccount == null || Accounts.QueueLength <= 0)
			{
				rsp.errno = 1;
				return;
			}
			mQueuePos = Accounts.QueueLength;
			rsp.errno = 0;
		}

		[Answers(GameProtocol.game_c2s_get_queue_info.Tag)]
		private void GetQueueInfo(game_c2s_get_queue_info.request req, game_c2s_get_queue_info.response rsp)
		{
			if (mQueuePos <= 0)
			{
				rsp.errno = 1;
				return;
			}
			rsp.errno = 0;
			rsp.pos = mQueuePos;
			rsp.left_time = mQueuePos * SecondsPerPlace;
			// The one ahead goes in; at the front the client is let in after this answer.
			mQueuePos--;
			if (mQueuePos == 0)
			{
				GameS2CSprotoType.game_s2c_queue_result.request result = new GameS2CSprotoType.game_s2c_queue_result.request();
				result.errno = 0;
				Push(GameS2CProtocol.game_s2c_queue_result.Tag, result);
			}
		}

		[Answers(GameProtocol.game_c2s_cancel_queue.Tag)]
		private void CancelQueue(game_c2s_cancel_queue.request req, game_c2s_cancel_queue.response rsp)
		{
			rsp.errno = mQueuePos > 0 ? 0 : 1;
			mQueuePos = 0;
		}
	}
}
