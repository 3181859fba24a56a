/*
 * Presentation side of an AI role: it plays Animation clips, walks with a NavMeshAgent, flies
 * along DOTween Catmull-Rom paths, plays voice clips and shows speech in a HUD entry. Walking and
 * flying exclude each other: FlyPath disables the agent, and AdjustAgent re-enables it after
 * moving the role to an adjusted ground position. Flight tweens are kept in mTweener until Stand
 * completes and clears them. The uid is copied from role in Awake, so role must be assigned.
 */
using System.Collections.Generic;
using UnityEngine.AI;
using DG.Tweening;
using UnityEngine;
using XLua;

[LuaCallCSharp]
public class AIRoleView : ViewModelBase
{
    public AIRole role;
    public Animation anim;
    public NavMeshAgent agent;
    public AudioSource audioSrc;
    public Transform head;
    public GameObject shadow;

    private float mSpeed = 0;
    private GameObject mShadow = null;
    private HUDViewModelBase mHUD = null;
    private Vector3 mLastTarget;

    private List<Tweener> mTweener = new List<Tweener>();

    private void Awake()
    {
        this.uid = this.role.uid;
    }

    protected override void OnDestroy()
    {
        // Detaches the HUD from this view before handing it back to HUDService.
        if (this.mHUD != null)
        {
            this.mHUD.liteDatum = null;
            HUDService.RemoveAIRoleHUD(this.mHUD);
        }

        base.OnDestroy();
    }

    private void ClearAgent()
    {
        // There is nothing to stop when the agent is missing, disabled or off the NavMesh.
        if (this.agent == null || !this.agentIsValid)
        {
            return;
        }
        this.agent.ResetPath();
        this.agent.Stop();
    }

    private void ClearTweener()
    {
        // Complete sends each tween to its end, so a Stand during a flight puts the role at the
        // end of the path.
        for (int i = 0, imax = this.mTweener.Count; i < imax; i++)
        {
            Tweener td = this.mTweener[i];
            if (td != null)
            {
                td.Complete();
            }
        }
        this.mTweener.Clear();
    }

    public AnimationState UseAction(string act, float fadeLen, string nextActName)
    {
        // Returns null when there is no Animation component, no name or no clip with that name.
        if (this.anim == null || string.IsNullOrEmpty(act))
        {
            return null;
        }

        AnimationState state = this.anim[act];
        if (state != null)
        {
            // play
            if (fadeLen > 0)
            {
                // A positive fade cross-fades in a queued copy of the clip over fadeLen seconds,
                // and the copy's state is the one returned.
                state = this.anim.CrossFadeQueued(act, fadeLen, QueueMode.PlayNow, PlayMode.StopAll);
            }
            else
            {
                this.anim.Play(act, PlayMode.StopAll);
            }
        }

        // next
        if (!string.IsNullOrEmpty(nextActName))
        {
            // The next clip is queued to start after the current ones finish, even when act itself
            // was missing.
            this.anim.PlayQueued(nextActName, QueueMode.CompleteOthers, PlayMode.StopAll);
        }
        return state;
    }

    public void SetSpeed(float value)
    {
        this.mSpeed = value;
        if (this.agent != null)
        {
            this.agent.speed = value;
        }
    }

    public void Stand(string act)
    {
        this.UseAction(act, 0.2f, "idle_0");
        this.ClearAgent();
        this.ClearTweener();
    }

    private bool agentIsValid
    {
        get {
            // Reads agent directly, so callers check it for null first.
            return this.agent.isActiveAndEnabled && this.agent.isOnNavMesh;
        }
    }
    private bool AdjustAgent()
    {
        if (this.agent == null)
        {
            return false;
        }

        // An agent off the NavMesh is toggled off and on around the position change so it can bind
        // again at the adjusted point; the return value reports whether that worked.
        if (!this.agentIsValid)
        {
            this.agent.enabled = false;
            transform.position = ZoneService.Adjust3DPosition(transform.position, 25);
            this.agent.enabled = true;
        }
        return this.agentIsValid;
    }

    public Vector3 MoveTo(Vector3 pos, Ease ease)
    {
        if (this.AdjustAgent())
        {
            Vector3 dest = ZoneService.Adjust3DPosition(pos, 100);
            this.agent.destination = dest;
            // Resume restarts an agent stopped by ClearAgent.
            this.agent.Resume();
            return dest;
        }
        // With no usable agent nothing moves, so the current position is returned and the caller
        // counts it as reached.
        return transform.position;
    }

    public bool MoveToArrived(Vector3 dest)
    {
        bool arrived = false;
        if (this.agent != null)
        {
            // The arrival radius is the agent's stopping distance with a floor of 0.2:
            // stoppingDistance 0.5 needs the role within 0.5 units, and 0 needs it within 0.2.
            // Squared lengths avoid a square root, and 0.04 below is 0.2 squared.
            float sd = this.agent.stoppingDistance > 0.2f ? this.agent.stoppingDistance : 0.2f;
            arrived = (transform.position - dest).sqrMagnitude < sd * sd;
        }
        else
        {
            arrived = (transform.position - dest).sqrMagnitude < 0.04f;
        }
        return arrived;
    }

    private void TurnToTarget(Vector3 target)
    {
        // Repeating the same target is skipped so the rotation is not restarted.
        if (this.mLastTarget == target)
        {
            return;
        }
        this.mLastTarget = target;

        Vector3 forward = target - transform.position;
        // The turn takes 2000 divided by angularSpeed seconds: the default 2000 gives 1 second,
        // and 4000 gives half a second.
        var td = transform.DORotate(
            Quaternion.LookRotation(forward).eulerAngles,
            2000.0f / this.role.angularSpeed);
    }

    // 寻路
    public void FlyTo(Transform pos, Ease ease, TweenCallback onComplete)
    {
        if (pos == null)
        {
            return;
        }
        this.FlyPath(new Transform[] { pos }, ease, onComplete);
    }

    private Vector3[] TransformToVector3(Transform[] path)
    {
        // Positions are read once, so moving the transforms later does not change a running tween.
        Vector3[] paths = new Vector3[path.Length];
        for (int i = 0; i < path.Length; i++)
        {
            paths[i] = path[i].position;
        }
        return paths;
    }

    private float DistanceByPath(Vector3[] path)
    {
        if (path == null || path.Length == 0)
        {
            return 0;
        }

        // Sums straight segments from the current position through each point; from the origin
        // through (3,0,0) and (3,4,0) it gives 3 + 4 = 7.
        float distance = 0;
        Vector3 lastPos = transform.position;
        for (int i = 0; i < path.Length; i++)
        {
            distance += (path[i] - lastPos).magnitude;
            lastPos = path[i];
        }

        return distance;
    }

    public void FlyPath(Transform[] path, Ease ease, TweenCallback onComplete)
    {
        if (path == null || path.Length == 0)
        {
            return;
        }

        // disable system navi agent component
        if (this.agent != null)
        {
            this.agent.enabled = false;
        }

        Vector3[] paths = TransformToVector3(path);
        // Duration is path length over speed, so 7 units at speed 2.5 take 2.8 seconds.
        float dur = DistanceByPath(paths) / this.mSpeed;
        Tweener td = transform.DOPath(paths, dur, PathType.CatmullRom, PathMode.Full3D);
        td.SetEase(ease);
        if (onComplete != null)
        {
            td.OnComplete(onComplete);
        }
        // On each waypoint change the role turns toward the point with that index, and the call
        // below turns it toward the first point at once.
        td.OnWaypointChange(delegate (int idx)
            {
                if (idx >= 0 && idx < path.Length)
                {
                    this.TurnToTarget(path[idx].position);
                }
            });
        TurnToTarget(path[0].position);

        // Kept so Stand can complete it.
        this.mTweener.Add(td);
    }

    public void Speak(AudioClip ac)
    {
        // Voices follow the global sound-effect option.
        if (!LocalDataService.gGameOption.playEffect)
        {
            return;
        }

        if (ac != null)
        {
            this.audioSrc.PlayOneShot(ac);
        }
    }

    public void Talk(string txt, float showTime)
    {
        // add HUD
        if (this.mHUD == null
                && Singleton<HUDService>.instance != null)
        {
            this.mHUD = HUDService.AddAIRoleHUD(this);
        }

        // talk
        if (this.mHUD != null)
        {
            this.mHUD.Talk(txt, showTime);
        }
    }
}
