// Stand-in for the game's server: tasks. A new role gets its first tasks; accepting checks the
// task's level, handing in the items a task asks for takes them from the bag and finishes the
// task, committing gives its reward (a level, silver, a caravan's awards) and the next task of
// the chain, giving up drops a task that may be given up. A task may ask the role to reach a place
// (the server finishes it where the role walks to), run out of time (task_timeout) or ask for a
// guild; a guide follows the one before once the role has the level. Each change is pushed to the
// client as the game's server does: the task's new state, or its removal.
using System;
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	/// <summary>The tasks the server knows: what each needs, gives and leads to.</summary>
	public static class TaskTable
	{
		public sealed class Def
		{
			public int minLevel;
			public bool canGiveUp;
			/// <summary>Levels the role gains on committing it.</summary>
			public int rewardLevels;
			/// <summary>Silver the role gets on committing it.</summary>
			public int rewardSilver;
			/// <summary>The task sheet's event_type, that a hand-in names its task by.</summary>
			public int eventType;
			/// <summary>The item handed in to finish it, and how many; 0 when it asks for none.</summary>
			public int handInItem;
			public int handInCount;
			/// <summary>Committed once finished (by its hand-in or its caravan), not once accepted.</summary>
			public bool finishes;
			/// <summary>The task accepted for the role when it is committed; 0 for none.</summary>
			public int next;
			/// <summary>The map the role is to reach, 0 for none; and where on it (hundredths of a metre), -1 for anywhere.</summary>
			public int reachMap;
			public int reachX = -1;
			public int reachZ = -1;
			/// <summary>Seconds the task may take once accepted; 0 for no limit.</summary>
			public int validTime;
			/// <summary>Given up, it may be taken again.</summary>
			public bool repeat;
			/// <summary>Only a guild's member may take it; the guild's number is its argument.</summary>
			public bool guild;
			/// <summary>A guide given once the role has the level and has followed this guide.</summary>
			public int guideAfter;
		}

		/// <summary>How near the place a task asks for the role must come (hundredths of a metre).</summary>
		public const int ReachRange = 300;

		public static readonly Dictionary<int, Def> Defs = new Dictionary<int, Def>
		{
			{ 14001, new Def { minLevel = 1, rewardLevels = 1, next = 14005 } },
			{ 14005, new Def { minLevel = 1, eventType = 4, handInItem = 30004, handInCount = 5, finishes = true, rewardSilver = 200, next = 14002 } },
			// The guild caravan: finished by loading it, its reward is what the loaded goods give.
			{ 14020, new Def { minLevel = 1, canGiveUp = true, eventType = CarryTable.EventType, finishes = true } },
			{ 14002, new Def { minLevel = 1 } },
			{ 14003, new Def { minLevel = 1, canGiveUp = true } },
			{ 14004, new Def { minLevel = 2, canGiveUp = true } },
			// The guide's first steps, committed by the client once they are done.
			{ 14010, new Def { minLevel = 1 } },
			// The guide to the function a role's second level opens, after the first steps.
			{ 14011, new Def { minLevel = 2, guideAfter = 14010 } },
			// Errands: scouting the Blood Plain's watchtower, the training ground's wave, a letter to the city's postbox in time.
			{ 14030, new Def { minLevel = 1, canGiveUp = true, reachMap = 11012, reachX = 5000, reachZ = 5000, finishes = true, rewardSilver = 100 } },
			{ 14031, new Def { minLevel = 1, canGiveUp = true, finishes = true, rewardSilver = 100 } },
			{ 14040, new Def { minLevel = 1, canGiveUp = true, reachMap = 11006, reachX = 4000, reachZ = 4000, finishes = true, validTime = 8, repeat = true, rewardSilver = 50 } },
			// The guild's gathering in its hall.
			{ 14032, new Def { minLevel = 1, canGiveUp = true, reachMap = GameSession.GuildHall, finishes = true, guild = true } },
		};

		/// <summary>A new role's tasks and their states.</summary>
		public static readonly int[,] First = { { 14001, 1 }, { 14003, 2 }, { 14004, 1 }, { 14010, 2 }, { 14020, 1 }, { 14030, 1 }, { 14032, 1 }, { 14040, 1 } };
	}

	public sealed partial class GameSession
	{
		private const int TaskAcceptable = 1;
		private const int TaskAccepted = 2;
		private const int TaskFinished = 3;
		private const int TaskCommited = 4;
		private const int TaskTimeout = 5;
		/// <summary>The error codes (conf_cli_define_ErrorCode) of the task answers.</summary>
		private const int ErrTaskLevel = 14003;
		private const int ErrTaskState = 14004;

		private static long UnixSeconds
		{
			get { return DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }
		}

		private Dictionary<int, RoleTask> Tasks()
		{
			if (mRole.tasks == null)
			{
				mRole.tasks = new Dictionary<int, RoleTask>();
				for (int i = 0; i < TaskTable.First.GetLength(0); i++)
				{
					AddTask(TaskTable.First[i, 0], TaskTable.First[i, 1]);
				}
			}
			return mRole.tasks;
		}

		private RoleTask AddTask(int id, int status)
		{
			RoleTask task = new RoleTask();
			task.id = id;
			task.status = status;
			task.time = UnixSeconds;
			mRole.tasks[id] = task;
			return task;
		}

		private static task ToTask(RoleTask t)
		{
			task data = new task();
			data.id = t.id;
			data.status = t.status;
			data.time = t.time;
			data.process_min = 0;
			data.process_max = 0;
			data.process_min2 = 0;
			data.process_max2 = 0;
			data.finish_time = 0;
			if (t.strArgs != null)
			{
				data.str_args = t.strArgs;
			}
			return data;
		}

		private void PushTask(RoleTask t)
		{
			PushTaskFrom(this, t);
		}

		/// <summary>A task's new state for this session's client, sent from the session whose request changed it.</summary>
		private void PushTaskFrom(GameSession from, RoleTask t)
		{
			GameS2CSprotoType.game_s2c_update_task_info.request info = new GameS2CSprotoType.game_s2c_update_task_info.request();
			info.task_info = ToTask(t);
			info.server_time = UnixSeconds;
			from.PushTo(this, GameS2CProtocol.game_s2c_update_task_info.Tag, info);
		}

		private void PushTaskGone(int id)
		{
			GameS2CSprotoType.game_s2c_del_task.request del = new GameS2CSprotoType.game_s2c_del_task.request();
			del.taskid = id;
			Push(GameS2CProtocol.game_s2c_del_task.Tag, del);
		}

		/// <summary>
		/// The client asks for its reach data once it is in the world; the server answers it (no
		/// reaches yet) and syncs the role's tasks with it.
		/// </summary>
		[Answers(GameProtocol.game_c2s_get_reach_data.Tag)]
		private void GetReachData(game_c2s_get_reach_data.request req, game_c2s_get_reach_data.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = 1;
				return;
			}
			rsp.errno = 0;
			rsp.reach_box = new List<reach_info>();
			rsp.reach_finish_list = new List<long>();
			GameS2CSprotoType.game_s2c_update_task.request sync = new GameS2CSprotoType.game_s2c_update_task.request();
			sync.task_box = Tasks().Values.Select(ToTask).Concat(FirstDayTasks()).ToList();
			sync.server_time = 0;
			Push(GameS2CProtocol.game_s2c_update_task.Tag, sync);
		}

		[Answers(GameProtocol.game_c2s_accept_task.Tag)]
		private void AcceptTask(game_c2s_accept_task.request req, game_c2s_accept_task.response rsp)
		{
			RoleTask t;
			if (mRole == null || !Tasks().TryGetValue((int)req.taskid, out t) || t.status != TaskAcceptable)
			{
				rsp.errno = ErrTaskState;
				return;
			}
			if (mRole.level < TaskTable.Defs[t.id].minLevel)
			{
				rsp.errno = ErrTaskLevel;
				return;
			}
			if (TaskTable.Defs[t.id].guild && mRole.guild == null)
			{
				rsp.errno = ErrNeedGuild;
				return;
			}
			rsp.errno = 0;
			t.status = TaskAccepted;
			t.time = UnixSeconds;
			t.strArgs = TaskTable.Defs[t.id].guild ? new List<string> { mRole.guild.id.ToString() } : null;
			PushTask(t);
			ArriveAt();
		}

		/// <summary>The accepted tasks whose place the role has reached (where it walked, or its map) are finished.</summary>
		private void ArriveAt()
		{
			if (mRole == null || mRole.tasks == null)
			{
				return;
			}
			foreach (RoleTask t in mRole.tasks.Values.Where(x => x.status == TaskAccepted).ToList())
			{
				TaskTable.Def def = TaskTable.Defs[t.id];
				long dx = mRole.posX - def.reachX, dz = mRole.posZ - def.reachZ;
				if (def.reachMap == mRole.mapId && mViewUid != null && (def.reachX < 0 || dx * dx + dz * dz <= (long)TaskTable.ReachRange * TaskTable.ReachRange))
				{
					t.status = TaskFinished;
					PushTask(t);
				}
			}
		}

		/// <summary>A task whose time has run out is timed out; one with time left stays as it is.</summary>
		[Answers(GameProtocol.game_c2s_task_timeout.Tag)]
		private void TaskTimeoutAnswer(game_c2s_task_timeout.request req)
		{
			RoleTask t;
			if (mRole == null || !Tasks().TryGetValue((int)req.taskid, out t) || t.status != TaskAccepted
				|| TaskTable.Defs[t.id].validTime == 0 || UnixSeconds < t.time + TaskTable.Defs[t.id].validTime)
			{
				return;
			}
			t.status = TaskTimeout;
			PushTask(t);
		}

		/// <summary>The guides the role is ready for: it has their level and has followed the guide before.</summary>
		private void GiveGuides()
		{
			foreach (KeyValuePair<int, TaskTable.Def> guide in TaskTable.Defs.Where(x => x.Value.guideAfter != 0))
			{
				if (mRole.level >= guide.Value.minLevel && mRole.doneTasks.Contains(guide.Value.guideAfter)
					&& !mRole.doneTasks.Contains(guide.Key) && !Tasks().ContainsKey(guide.Key))
				{
					PushTask(AddTask(guide.Key, TaskAccepted));
				}
			}
		}

		/// <summary>
		/// An accepted task is done: it leaves the role, its reward levels the role up (the client
		/// hears its new level), and the next task of the chain is accepted for it.
		/// </summary>
		[Answers(GameProtocol.game_c2s_commit_task.Tag)]
		private void CommitTask(game_c2s_commit_task.request req, game_c2s_commit_task.response rsp)
		{
			if (mRole != null && CommitFirstDay((int)req.taskid, rsp))
			{
				return;
			}
			RoleTask t;
			if (mRole == null || !Tasks().TryGetValue((int)req.taskid, out t) || t.status != (TaskTable.Defs[t.id].finishes ? TaskFinished : TaskAccepted))
			{
				rsp.errno = ErrTaskState;
				return;
			}
			rsp.errno = 0;
			TaskTable.Def def = TaskTable.Defs[t.id];
			mRole.tasks.Remove(t.id);
			mRole.doneTasks.Add(t.id);
			PushTaskGone(t.id);
			GameS2CSprotoType.game_s2c_finish_task.request finish = new GameS2CSprotoType.game_s2c_finish_task.request();
			finish.taskid = t.id;
			Push(GameS2CProtocol.game_s2c_finish_task.Tag, finish);
			if (def.rewardLevels > 0)
			{
				mRole.level += def.rewardLevels;
				GameS2CSprotoType.game_s2c_update_basic.request basic = new GameS2CSprotoType.game_s2c_update_basic.request();
				basic.basic = MakePlayer(mRole).basic;
				basic.extra = MakePlayer(mRole).extra;
				Push(GameS2CProtocol.game_s2c_update_basic.Tag, basic);
				GameS2CSprotoType.game_s2c_object_levelup.request levelup = new GameS2CSprotoType.game_s2c_object_levelup.request();
				levelup.role_uid = mRole.uid;
				Push(GameS2CProtocol.game_s2c_object_levelup.Tag, levelup);
				PushInfoToKnowers();
				PushAims();
			}
			if (def.eventType == CarryTable.EventType)
			{
				GiveCarryAwards();
			}
			if (def.rewardSilver > 0)
			{
				mRole.money += def.rewardSilver;
			}
			if (def.next != 0)
			{
				PushTask(AddTask(def.next, TaskAccepted));
			}
			GiveGuides();
		}

		/// <summary>
		/// Items handed in for the accepted task of the request's event type: they must be the item
		/// it asks for, as many as it asks; those are taken from the bag and the task is finished.
		/// </summary>
		[Answers(GameProtocol.game_c2s_hand_in_item.Tag)]
		private void HandInItem(game_c2s_hand_in_item.request req, game_c2s_hand_in_item.response rsp)
		{
			RoleTask t = mRole == null ? null : Tasks().Values.FirstOrDefault(x => x.status == TaskAccepted
				&& TaskTable.Defs[x.id].handInItem != 0 && TaskTable.Defs[x.id].eventType == req.task_event_type);
			if (t == null)
			{
				rsp.errno = ErrTaskState;
				return;
			}
			TaskTable.Def def = TaskTable.Defs[t.id];
			List<BagItem> given = (req.itemguids ?? new List<string>()).Distinct().Select(mRole.FindItem).ToList();
			if (given.Any(x => x == null || x.cfgId != def.handInItem || x.packageType != Role.BagPackage) || given.Sum(x => x.count) < def.handInCount)
			{
				rsp.errno = ErrNotEnoughMaterial;
				return;
			}
			rsp.errno = 0;
			long left = def.handInCount;
			foreach (BagItem item in given)
			{
				long take = Math.Min(left, item.count);
				mRole.TakeFrom(item, take);
				left -= take;
			}
			t.status = TaskFinished;
			PushTask(t);
		}

		[Answers(GameProtocol.game_c2s_give_up_task.Tag)]
		private void GiveUpTask(game_c2s_give_up_task.request req, game_c2s_give_up_task.response rsp)
		{
			RoleTask t;
			if (mRole == null || !Tasks().TryGetValue((int)req.taskid, out t) || !TaskTable.Defs[t.id].canGiveUp)
			{
				rsp.errno = ErrTaskState;
				return;
			}
			rsp.errno = 0;
			if (TaskTable.Defs[t.id].repeat)
			{
				PushTask(AddTask(t.id, TaskAcceptable));
				return;
			}
			mRole.tasks.Remove(t.id);
			PushTaskGone(t.id);
			if (TaskTable.Defs[t.id].eventType == CarryTable.EventType)
			{
				mRole.carry = null;
			}
		}
	}
}
