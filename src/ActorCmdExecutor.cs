/*
 * Queues and runs commands for one actor model. Serial commands such as moves and skills run one
 * at a time in ExecuteSerialCmdCo, each waiting on its completion condition before the next
 * starts. Perform commands (shift results, attacked hits) are held until an animation event
 * (_Trans, _Shift, _Hited) or until their deadline passes in _PopOverTimeAnimCmd. MoveTo chooses
 * between retargeting the current move, running the reusable mMoveToCmd directly, or queueing a
 * move. Both kinds of command draw uids from one counter, so uids rise in creation order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ActorCmdExecutor : ViewModelBase
{
	/// <summary>
	/// Reference run speed: MoveTo scales standStoppingDis by runSpeed / 5.
	/// </summary>
	private const float gDefaultSpeed = 5f;

	public float stoppingDis = 0.1f;

	public float standStoppingDis = 0.5f;

	/// <summary>
	/// Starts at 1, so any queued command has uid &gt; 0, which RemoveMoveToCmd checks.
	/// </summary>
	private int mCmdUid = 1;

	private ActorCmd mCurrSerialCmd;

	private ConditionModelBase mCurrSerialCmdCond;

	/// <summary>
	/// Reusable move for direct moves outside the queue; it is initialised or finalised whenever
	/// the datum changes.
	/// </summary>
	private MoveToCmd mMoveToCmd = ActorCmdFactory.CreateMoveToCmd();

	private List<ActorCmd> mSerialCmds = new List<ActorCmd>();

	/// <summary>
	/// Holds every deferred perform command; mShiftCmds and mAttackedCmds are subsets whose entries
	/// must be removed from this list as well when they run.
	/// </summary>
	private List<ActorPerformCmd> mPerformCmds = new List<ActorPerformCmd>();

	private List<ActorPerformCmd> mShiftCmds = new List<ActorPerformCmd>();

	private List<ActorPerformCmd> mAttackedCmds = new List<ActorPerformCmd>();

	private List<ActorPerformCmd> mAttackingCmds = new List<ActorPerformCmd>();

	public ActorModel actor { get; private set; }

	/// <summary>
	/// Moves cannot be retargeted in place while any skill is still queued, so later moves queue
	/// behind it.
	/// </summary>
	private bool canUpdateMove
	{
		get
		{
			return !mSerialCmds.Exists((ActorCmd x) => x as SkillCmd != null);
		}
	}

	protected override void DoOnDestroy()
	{
		base.DoOnDestroy();
		PopAllAnimCmd();
	}

	protected override void DoDatumChanged(ModelBase oldDatum)
	{
		base.DoDatumChanged(oldDatum);
		actor = datumAs<ActorModel>();
		if (actor != null)
		{
			mMoveToCmd.parent = actor;
			mMoveToCmd.needEvent = true;
			mMoveToCmd.action = actor.moveAction;
			mMoveToCmd.Init();
		}
		else
		{
			mMoveToCmd.Final();
		}
	}

	public void ExecuteSelfCmd(ActorCmd cmd)
	{
		if (cmd != null && !(actor == null))
		{
			cmd.parent = actor;
			cmd.Init();
			cmd.Execute();
		}
	}

	public void ExecuteSelfCmdAndPostToSer(ActorCmd cmd)
	{
		if (cmd != null)
		{
			ExecuteSelfCmd(cmd);
			cmd.PostToServer();
		}
	}

	private bool executorIsValid => actor != null;

	private IEnumerator ExecuteSerialCmdCo()
	{
		mCurrSerialCmd = null;
		bool doCmded = false;
		while (executorIsValid && actor != null)
		{
			if (mSerialCmds.Count > 0)
			{
				mCurrSerialCmd = mSerialCmds[0];
				mSerialCmds.RemoveAt(0);
			}
			// When the queue empties after commands have run, the actor re-syncs once to its role
			// position: it moves there if at least stoppingDis away, otherwise it stands. Clearing
			// doCmded keeps this from repeating every idle frame.
			if (mCurrSerialCmd == null)
			{
				if (doCmded)
				{
					if (actor.Distance(actor.role.position) >= stoppingDis)
					{
						MoveTo(actor.role.position, BaseMoveCmd.MoveType.to);
					}
					else
					{
						actor.moveAction.Stand(actor.position, actor.role.rotation, true);
					}
					doCmded = false;
				}
				yield return null;
				continue;
			}
			if (mCurrSerialCmd.needBody)
			{
				// Waits frame by frame for the body adapter, ending the coroutine if the actor
				// goes away meanwhile.
				while (actor.bodyAdapter == null)
				{
					yield return null;
					if (actor == null)
					{
						yield break;
					}
				}
			}
			if (!(actor != null) || !executorIsValid || mCurrSerialCmd == null)
			{
				yield return null;
				continue;
			}
			// Tells the skill action how many commands are still waiting, before this one runs.
			actor.skillAction.UpdateAdjustSpeedTimes(mSerialCmds.Count);
			ExecuteSelfCmd(mCurrSerialCmd);
			doCmded = true;
			// The command's completion condition is run and yielded. Afterwards it is finalised
			// here unless ClearSerialCmd has already finalised it and set it to null.
			mCurrSerialCmdCond = mCurrSerialCmd.CreateCompleteCondition();
			if (mCurrSerialCmdCond != null)
			{
				mCurrSerialCmdCond.parent = actor;
				mCurrSerialCmdCond.Init();
				mCurrSerialCmdCond.Execute();
				yield return mCurrSerialCmdCond;
				if (mCurrSerialCmdCond != null)
				{
					mCurrSerialCmdCond.Final();
					mCurrSerialCmdCond = null;
				}
			}
			else
			{
				yield return null;
			}
			if (mCurrSerialCmd != null)
			{
				mCurrSerialCmd.Unexecute();
				mCurrSerialCmd = null;
			}
		}
	}

	/// <summary>
	/// StopAllCoroutines also stops pending _HitedCo delays, as well as the serial loop. The
	/// current condition and command are then undone so nothing is left half-run.
	/// </summary>
	public void ClearSerialCmd()
	{
		if (actor.isMain)
		{
			StopAllCoroutines();
			if (mCurrSerialCmdCond != null)
			{
				mCurrSerialCmdCond.Final();
				mCurrSerialCmdCond = null;
			}
			if (mCurrSerialCmd != null)
			{
				mCurrSerialCmd.Unexecute();
				mCurrSerialCmd = null;
			}
			mSerialCmds.Clear();
		}
	}

	/// <summary>
	/// The loop is restarted only for a main actor that is not controlled.
	/// </summary>
	public void ResetSerialCmd()
	{
		if (!(actor == null) && actor.isMain)
		{
			ClearSerialCmd();
			if (!actor.isCtrlled)
			{
				StartCoroutine(ExecuteSerialCmdCo());
			}
		}
	}

	/// <summary>
	/// Drops queued moves created before sender, judged by the smaller uid.
	/// </summary>
	public void RemoveMoveToCmd(ActorCmd sender)
	{
		if (sender != null && sender.uid > 0)
		{
			mSerialCmds.RemoveAll((ActorCmd x) => x.uid < sender.uid && x as MoveToCmd != null);
		}
	}

	public void RemoveAllMoveToCmd()
	{
		mSerialCmds.RemoveAll((ActorCmd x) => x as MoveToCmd != null);
	}

	public void AddSerialCmd(ActorCmd cmd)
	{
		if (cmd != null)
		{
			// With four already queued, ResetSerialCmd empties the queue for a main actor, so the
			// new command becomes the only entry.
			if (mSerialCmds.Count >= 4)
			{
				ResetSerialCmd();
			}
			cmd.uid = mCmdUid++;
			mSerialCmds.Add(cmd);
		}
	}

	/// <summary>
	/// Searches from the end. The first MoveToCmd found is retargeted. A SkillCmd found first stops
	/// the search, so a new move is queued after the skill, and other command types are skipped.
	/// Example: [Move, Skill] gets a new move appended, while [Skill, Move] retargets the last
	/// move.
	/// </summary>
	private void UpdateLastMoveCmd(Vector3 dest)
	{
		MoveToCmd moveToCmd = null;
		ActorCmd actorCmd = null;
		if (mSerialCmds.Count > 0)
		{
			int num = mSerialCmds.Count - 1;
			while (num >= 0)
			{
				actorCmd = mSerialCmds[num];
				moveToCmd = actorCmd as MoveToCmd;
				if (moveToCmd == null)
				{
					SkillCmd skillCmd = actorCmd as SkillCmd;
					if (skillCmd == null)
					{
						num--;
						continue;
					}
					break;
				}
				moveToCmd.dest = dest;
				return;
			}
		}
		moveToCmd = ActorCmdFactory.CreateMoveToCmd();
		moveToCmd.parent = actor;
		moveToCmd.needEvent = true;
		moveToCmd.action = actor.moveAction;
		moveToCmd.Init();
		moveToCmd.dest = dest;
		moveToCmd.stoppingDis = stoppingDis;
		AddSerialCmd(moveToCmd);
	}

	public void MoveTo(Vector3 dest, BaseMoveCmd.MoveType moveType)
	{
		if (!(actor == null))
		{
			bool isMoveTo = actor.moveAction.isMoveTo;
			// The standing threshold grows with run speed: 0.5 * 10 / 5 = 1.0 for a run speed of
			// 10.
			float num = standStoppingDis * actor.role.runSpeed / 5f;
			if (isMoveTo)
			{
				if (canUpdateMove)
				{
					if (BaseMoveCmd.IsStanding(moveType) && actor.Distance(dest) < num)
					{
						actor.moveAction.Stand(actor.position, actor.role.rotation, true);
					}
					else
					{
						actor.moveAction.UpdateToDest(dest);
					}
				}
				else if (BaseMoveCmd.IsStanding(moveType))
				{
					if (actor.Distance(dest) >= num)
					{
						UpdateLastMoveCmd(dest);
					}
				}
				else if (actor.Distance(dest) >= stoppingDis)
				{
					UpdateLastMoveCmd(dest);
				}
				return;
			}
			// The move can start now if the current action is over or the current skill allows
			// moving. Queued moves are then dropped and mMoveToCmd runs directly; otherwise the
			// move is queued.
			bool flag = actor.isPerformingActionOver || (actor.skillAction.currSkill != null && actor.skillAction.currSkill.CanMoveWhenPerform());
			if (flag)
			{
				if (BaseMoveCmd.IsStanding(moveType) && actor.Distance(dest) < num)
				{
					actor.moveAction.Stand(actor.position, actor.role.rotation, true);
					return;
				}
				mMoveToCmd.dest = dest;
				RemoveAllMoveToCmd();
				ExecuteSelfCmd(mMoveToCmd);
			}
			else if (BaseMoveCmd.IsStanding(moveType))
			{
				if (actor.Distance(dest) >= num)
				{
					UpdateLastMoveCmd(dest);
				}
			}
			else if (actor.Distance(dest) >= stoppingDis)
			{
				UpdateLastMoveCmd(dest);
			}
		}
	}

	public void UseSkill(SkillCmd cmd)
	{
		// The skill is appended after the move, so while it is queued canUpdateMove is false and
		// later moves queue behind it.
		MoveTo(cmd.pos, BaseMoveCmd.MoveType.to);
		AddSerialCmd(cmd);
	}

	private void AddPerformCmd(ActorPerformCmd cmd)
	{
		if (cmd != null)
		{
			// Deadline after which _PopOverTimeAnimCmd forces the command: Time.time 10 plus delay
			// 0.5 gives 10.5.
			cmd.latestExeTime = Time.time + cmd.delayTime;
			cmd.uid = mCmdUid++;
			mPerformCmds.Add(cmd);
		}
	}

	public void AddManualShiftResultCmd(ManualShiftResultCmd cmd)
	{
		if (cmd != null)
		{
			// Runs at once unless a queued skill still uses the target performance; in that case
			// it waits for _Trans or _Shift once the actor is in that performance.
			if (actor.performance == cmd.performance)
			{
				RemoveAllMoveToCmd();
				ExecuteSelfCmd(cmd);
			}
			else if (mSerialCmds.Exists((ActorCmd x) => x.performance == cmd.performance && x as SkillCmd != null))
			{
				mShiftCmds.Add(cmd);
				AddPerformCmd(cmd);
			}
			else
			{
				RemoveAllMoveToCmd();
				ExecuteSelfCmd(cmd);
			}
		}
	}

	public void _Trans()
	{
		PopShiftCmd();
	}

	public void _Shift()
	{
		PopShiftCmd();
	}

	private void PopShiftCmd()
	{
		if (mShiftCmds.Count > 0)
		{
			// Only the first shift command matching the actor's current performance runs; others
			// stay pending.
			int num = mShiftCmds.FindIndex((ActorPerformCmd x) => x.performance == actor.performance);
			if (num >= 0)
			{
				ActorPerformCmd actorPerformCmd = mShiftCmds[num];
				ExecuteSelfCmd(actorPerformCmd);
				mShiftCmds.RemoveAt(num);
				mPerformCmds.Remove(actorPerformCmd);
			}
		}
	}

	public void AddAttackCmd(AttackedCmd cmd)
	{
		if (!(cmd == null) && !(actor == null))
		{
			// Immediate hits run now when the body is ready or not needed. Without a body, a hit
			// that needs one is not kept; otherwise it waits for _Hited or its deadline.
			if (cmd.imm && (!cmd.needBody || actor.bodyAdapter != null))
			{
				ExecuteSelfCmd(cmd);
				return;
			}
			if (actor.bodyAdapter == null)
			{
				if (!cmd.needBody)
				{
					ExecuteSelfCmd(cmd);
				}
				return;
			}
			mAttackedCmds.Add(cmd);
			AddPerformCmd(cmd);
		}
	}

	/// <summary>
	/// Target order: the performance's target role, then the actor's own target role, then a point
	/// ahead of the particles. That distance is the skill's maxDis or 15, or 10 with no
	/// performance. Example: particles at (0,1,0) facing (0,0,1) with distance 15 give (0,1,15).
	/// </summary>
	public void _Follow(ParticlesViewModel particles)
	{
		PerformanceBaseModel performance = particles.performance;
		if (performance != null)
		{
			if (performance.targetRole != null && performance.targetRole.mainActor != null)
			{
				particles.Follow(performance.targetRole.mainActor, performance.targetRole.mainActor.GetHitPoint(base.transform.position));
			}
			else if (actor.role._targetRole != null && actor.role._targetRole.mainActor != null)
			{
				particles.Follow(actor.role._targetRole.mainActor, actor.role._targetRole.mainActor.GetHitPoint(base.transform.position));
			}
			else
			{
				float num = (performance is SkillModel) ? ((SkillModel)performance).extModel.maxDis : 15f;
				Vector3 vector = actor.position + particles.transform.position - actor.position;
				vector += actor.rotation * Vector3.forward * num;
				particles.Follow(vector);
			}
		}
		else if (actor.role._targetRole != null && actor.role._targetRole.mainActor != null)
		{
			particles.Follow(actor.role._targetRole.mainActor, actor.role._targetRole.mainActor.GetHitPoint(base.transform.position));
		}
		else
		{
			Vector3 vector2 = actor.position + particles.transform.position - actor.position;
			vector2 += actor.rotation * Vector3.forward * 10f;
			particles.Follow(vector2);
		}
	}

	public void _Hited(PerformanceBaseModel pbm, int hitType, float hitDelay)
	{
		// Delays above 0.05 s are waited out in a coroutine; shorter ones run now.
		if (hitDelay > 0.05f)
		{
			StartCoroutine(_HitedCo(pbm, hitType, hitDelay));
		}
		else
		{
			_HitedInner(pbm, hitType);
		}
	}

	private IEnumerator _HitedCo(PerformanceBaseModel pbm, int hitType, float hitDelay)
	{
		yield return new WaitForSeconds(hitDelay);
		_HitedInner(pbm, hitType);
	}

	private void _HitedInner(PerformanceBaseModel pbm, int hitType)
	{
		mAttackingCmds.Clear();
		if (mAttackedCmds.Count > 0)
		{
			int i = 0;
			// The index advances only when nothing is removed, so removing entries skips none.
			// Marking the sender with _performHited lets each sender contribute at most one
			// command per hit. The commands picked are those whose performance is null or pbm.
			for (int count = mAttackedCmds.Count; i < count; )
			{
				ActorPerformCmd actorPerformCmd = mAttackedCmds[i];
				if ((actorPerformCmd.sender == null || !actorPerformCmd.sender._performHited) && (actorPerformCmd.performance == null || actorPerformCmd.performance == pbm))
				{
					if (actorPerformCmd.sender != null)
					{
						actorPerformCmd.sender._performHited = true;
					}
					mAttackingCmds.Add(actorPerformCmd);
					mAttackedCmds.RemoveAt(i);
					mPerformCmds.Remove(actorPerformCmd);
					count--;
				}
				else
				{
					i++;
				}
			}
		}
		if (mAttackingCmds.Count > 0)
		{
			uint i = 0u;
			for (int count2 = mAttackingCmds.Count; i < count2; i++)
			{
				ActorPerformCmd actorPerformCmd2 = mAttackingCmds[(int)i];
				actorPerformCmd2.overtime = false;
				actorPerformCmd2.SetExtHitType(hitType);
				ExecuteSelfCmd(actorPerformCmd2);
				if (actorPerformCmd2.sender != null)
				{
					// The sender mark is cleared after execution so the next hit can pick that
					// sender's commands again.
					actorPerformCmd2.sender._performHited = false;
				}
			}
		}
		mAttackingCmds.Clear();
	}

	/// <summary>
	/// Flushes every deferred perform command by executing it, then empties all three lists.
	/// </summary>
	private void PopAllAnimCmd()
	{
		uint i = 0u;
		for (int count = mPerformCmds.Count; i < count; i++)
		{
			ExecuteSelfCmd(mPerformCmds[(int)i]);
		}
		mPerformCmds.Clear();
		mShiftCmds.Clear();
		mAttackedCmds.Clear();
	}

	public void _PopOverTimeAnimCmd()
	{
		if (mPerformCmds.Count > 0)
		{
			// Walks backwards so RemoveAt keeps earlier indices valid. A command runs once its
			// deadline has passed and its body, if needed, exists. It is marked overtime and
			// removed from the subsets too.
			for (int num = mPerformCmds.Count - 1; num >= 0; num--)
			{
				ActorPerformCmd actorPerformCmd = mPerformCmds[num];
				if (actorPerformCmd.latestExeTime <= Time.time && (!actorPerformCmd.needBody || actor.bodyAdapter != null))
				{
					actorPerformCmd.overtime = true;
					ExecuteSelfCmd(actorPerformCmd);
					mPerformCmds.RemoveAt(num);
					mShiftCmds.Remove(actorPerformCmd);
					mAttackedCmds.Remove(actorPerformCmd);
				}
			}
		}
	}
}
