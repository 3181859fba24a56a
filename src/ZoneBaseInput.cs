/*
 * Base input component that caches the controlled actor with its actor and role, refreshing them
 * on every controlled-actor change. It turns move requests into assist service calls, dropping
 * them when there is no actor or zone input is disabled. All instances share one ground-click
 * pointer, loaded on first use and moved to each target.
 */
using UnityEngine;

public class ZoneBaseInput : MonoBehaviour
{
    private static Vector3 mPointerOffset = new Vector3(0, 0.2f, 0);
    private static GameObject mPointer;
    /// <summary>
    /// Shared time of the last pointer placement; it is set even when not in game and no pointer
    /// appears.
    /// </summary>
    private static float mLastSetPoint;

    public CtrlledActorModel ctrlledActor { get; private set; }
    public ActorModel actor { get; private set; }
    public RoleModel role { get; private set; }

    protected virtual void Start()
    {
        OnCtrlledActorChangedEvt();
        ZoneService.onCtrlledActorChangedEvts += OnCtrlledActorChangedEvt;
    }

    protected void SetPointer(Vector3 pos)
    {
        mLastSetPoint = Time.time;

        if (!GameStateService.isInGame)
            return;

        if (mPointer == null)
        {
            mPointer = ResourcesService.LoadAndInstance(
                ZoneObjectServiceConst.instance.clickGroundParticlesPath
                , Singleton<ZoneInputService>.instance.transform
                , null);
        }

        if (mPointer != null)
        {
            mPointer.SetActive(false);
            mPointer.transform.position = pos;
            mPointer.SetActive(true);
        }
    }

    private void OnCtrlledActorChangedEvt()
    {
        ctrlledActor = ZoneService.ctrlledActorModel;
        if (ctrlledActor)
        {
            actor = ctrlledActor.actor;
            role = ctrlledActor.actor.role;
        }
        else
        {
            actor = null;
            role = null;
        }
    }

    protected void MoveDirByDest(Vector3 hitPoint)
    {
        // Limits pointer placement to one per 0.5 s: at time 3.0 after a placement at 2.7, the gap
        // of 0.3 skips it.
        if (Time.time - mLastSetPoint > 0.5f)
        {
            SetPointer(hitPoint);
        }

        if (actor != null)
        {
            var dir = hitPoint - actor.transform.position;
            // Zeroing y keeps the move horizontal.
            dir.y = 0;

            MoveDir(dir);
        }
    }

    protected void MoveDir(Vector3 dir)
    {
        if (actor == null)
            return;

        if (!ZoneInputService.inputEnabled)
            return;

        AssistService.MoveDir(dir);
    }

    protected void MoveTo(Vector3 pos)
    {
        SetPointer(pos + mPointerOffset);

        if (actor == null)
            return;

        if (!ZoneInputService.inputEnabled)
            return;

        AssistService.SetAutoMove(false);
        AssistService.MoveTo(pos, 0.2f);
    }

    protected void Stand()
    {
        if (actor == null)
            return;

        AssistService.Stand();
    }

    protected void Turn(float dir, bool imm)
    {
        if (actor == null)
            return;

        // dir is a yaw angle in degrees, and imm goes straight to TurnTo.
        actor.TurnTo(Quaternion.Euler(0, dir, 0), imm);
    }
}
