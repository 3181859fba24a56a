/*
 * Sends the controlled actor's movement and skill requests to the server through GameFacade. A
 * repeating timer started in Awake calls SyncPosition every gSyncPosDelay seconds. Each call asks
 * the move action where the actor will be one interval ahead and sends that position, but only
 * when it differs from the last one sent. Every send first checks valid, which combines the static
 * gLocal switch, the zone's protection flag, this component's sendCmd toggle and whether the game
 * has been entered. Skill use and skill breaks go through the same gate.
 */
using UnityEngine;

public class ActorNetC2S : ViewModelBase
{
    /// <summary>
    /// Static, so setting it turns off sending for every instance at once.
    /// </summary>
    public static bool gLocal = false;

    public ActorModel actor
    {
        get
        {
            return datumAs<ActorModel>();
        }
    }
    /// <summary>
    /// Starts true in Awake and is changed only through SetSendCmd.
    /// </summary>
    public bool sendCmd
    {
        get;
        private set;
    }
    
    public bool valid
    {
        get
        {
            return !gLocal && !ZoneService.actorProtected && sendCmd && GameService.isEnterGame;
        }
    }
    /// <summary>
    /// Starts at Vector3.zero, so a first predicted position exactly at the origin is treated as
    /// already sent and is skipped.
    /// </summary>
    private Vector3 mLastSyncPosition;

    private void Awake()
    {
        sendCmd = true;
        // The interval is read once here, so changing gSyncPosDelay later does not change the rate
        // of a timer that is already running.
        InvokeRepeating("OnSyncPosition", gSyncPosDelay, gSyncPosDelay);
    }

    private void OnSyncPosition()
    {
        SyncPosition(0);
    }

    public void SetSendCmd(bool value)
    {
        sendCmd = value;
    }
    /// <summary>
    /// time is in seconds and goes out as whole milliseconds, truncated; for example 0.25 becomes
    /// 250 and 0.0009 becomes 0.
    /// </summary>
    public void SyncPosition(float time = 0)
    {
        if (!valid) 
        {
            return;
        }

        // The prediction looks ahead by the same interval the timer uses, so the server gets where
        // the actor should be at the next tick.
        Vector3 nextPos = actor.moveAction.CalNextSyncPosition(gSyncPosDelay);
        // Skipping unchanged positions keeps a standing actor from sending the same move every
        // 0.25 seconds.
        if (nextPos == mLastSyncPosition)
        {
            return;
        }
        mLastSyncPosition = nextPos;
        int moveCfg = actor.performanceCfgId;
        int moveType = (int)actor.moveAction.moveType;
        int leftTime = (int)(time * 1000);
        GameFacade.QuestPlayerMove(gameObject.transform.position,mLastSyncPosition, moveCfg, moveType, leftTime);
    }
    /// <summary>
    /// The actor's current position and direction are sent along with the skill's config id, the
    /// target id and the target point.
    /// </summary>
    public void UseSkill(SkillModel skill, string targetId, Vector3 targetPos)
    {
        if (skill == null)
        {
            return;
        }

        if (!valid)
        {
            return;
        }
        GameFacade.QuestUseSkill(actor.position, actor.dir, skill.cfgId, targetId, targetPos);
    }

    /// <summary>
    /// The skill argument is only checked for null; the request itself carries no skill data.
    /// </summary>
    public void BreakSkill(SkillModel skill)
    {
        if (skill == null)
        {
            return;
        }

        if (!valid)
        {
            return;
        }
        GameFacade.QuestBreakSkill();
    }

    public static float gSyncPosDelay = 0.25f;
}
