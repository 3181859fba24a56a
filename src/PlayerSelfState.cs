/*
 * Tracks the local player's movement mode by recomputing one enum whenever the assist or group
 * services raise an auto or follow event, then notifying listeners. Init attaches the handler to
 * static events and Final detaches it, so the two calls must be paired.
 */
using UnityEngine;

public class PlayerSelfState : LiteModelBase
{
    public enum State
    {
        nil,
        autoMove,
        autoFighting,
        follow,
        followFighting
    }

    public PlayerSelfState.State state { get; private set; }

    public void Init()
    {
        AssistService.onAutoChangedEvts += OnChangeStatus;
        GroupService.onOpenFollowEvt += OnChangeStatus;
        GroupService.onCloseFollowEvt += OnChangeStatus;
        AssistService.onAutoMoveEvts += OnChangeStatus;
    }

    public void Final()
    {
        AssistService.onAutoChangedEvts -= OnChangeStatus;
        GroupService.onOpenFollowEvt -= OnChangeStatus;
        GroupService.onCloseFollowEvt -= OnChangeStatus;
        AssistService.onAutoMoveEvts -= OnChangeStatus;
    }

    /// <summary>
    /// Precedence is follow plus auto, then follow, then auto, then auto-move; for example,
    /// following with auto off yields follow even when auto-move is on.
    /// </summary>
    void OnChangeStatus()
    {
        state = State.nil;
        if (GroupService.teamFollowing && AssistService.isAuto)
        {
            state = State.followFighting;
        }
        else if (GroupService.teamFollowing)
        {
            state = State.follow;
        }
        else if (AssistService.isAuto)
        {
            state = State.autoFighting;
        }
        else if (AssistService.isAutoMove)
        {
            state = State.autoMove;
        }

        NotifyDatumChange();
    }

    /// <summary>
    /// Resets without NotifyDatumChange, so listeners keep the last state they were told until the
    /// next event.
    /// </summary>
    public void InitStatus()
    {
        state = State.nil;
    }
}
