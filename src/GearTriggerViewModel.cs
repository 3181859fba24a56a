/*
 * Level trigger tied to an Animator. On start it reads the controller's animation clips and builds
 * two animation events named OnClosedEvt and OnRecoverEvt.
 */
using UnityEngine;

public class GearTriggerViewModel : LevelTriggerBase
{
    private const string mIntName = "State";
    public int state;
    private AnimationClip[] clips;
    private AnimationEvent closeEvent;
    private AnimationEvent recoverEvent;

    public int teamId;
    public Transform team;
    public Animator animator;

    protected override void Start()
    {
        base.Start();

        clips = animator.runtimeAnimatorController.animationClips;
        closeEvent = new AnimationEvent();
        recoverEvent = new AnimationEvent();
        // Indexes 1 and 3 need at least four clips; each event's time is its clip's length, which
        // places it at the clip's end.
        closeEvent.time = clips[1].length;
        closeEvent.functionName = "OnClosedEvt";
        recoverEvent.time = clips[3].length;
        recoverEvent.functionName = "OnRecoverEvt";
    }

    private void OnTriggerEnter(Collider other)
    {
    }

    private void OnTriggerExit(Collider other)
    {
    }

    public void ChangeType()
    {
    }

    void OnClosedEvt()
    {
    }

    void OnRecoverEvt()
    {
    }

    public void SetState(int state)
    {
    }
}
