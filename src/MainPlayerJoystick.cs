/*
 * Connects JoystickView to player movement. Drag offsets are turned into a scene direction and
 * passed to AssistService.MoveDir, and a release makes the player stand. Self death, leaving the
 * map, or input being switched off reset the joystick through ClearJoystick. Subscriptions made in
 * Awake and Start are removed in DoOnDestroy.
 */
using UnityEngine;

public class MainPlayerJoystick : UIViewModelBase
{

    public JoystickView joystick;
    
    private BoxCollider mBoxCollider;

    /// <summary>
    /// Stays true except inside ClearJoystick, so a user release calls Stand and a forced reset
    /// calls StandAuto.
    /// </summary>
    private bool mManual = true;

    protected override void Awake()
    {
        base.Awake();

        mBoxCollider = GetComponent<BoxCollider>();

        ZoneObjectService.onZoneObjectDeadEvt += RoleDead;
        GameService.onLeaveMapEvts += OnLeaveMapEvt;
        ZoneInputService.onInputChangeEvt += OnInputChangeEvt;
    }

    protected override void Start()
    {
        if (joystick != null)
        {
            joystick.onJoystickDragEvts += OnJoystickDragEvt;
            joystick.onJoystickUpEvts += OnJoystickUpEvt;
        }

    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        if (joystick != null)
        {
            joystick.onJoystickDragEvts -= OnJoystickDragEvt;
            joystick.onJoystickUpEvts -= OnJoystickUpEvt;
        }

        ZoneObjectService.onZoneObjectDeadEvt -= RoleDead;
        GameService.onLeaveMapEvts -= OnLeaveMapEvt;
        ZoneInputService.onInputChangeEvt -= OnInputChangeEvt;
    }

    private void OnJoystickDragEvt(Vector3 dir)
    {
        // The drag event fires every frame while pressed, so during team following this hint is
        // requested each frame of a press.
        if (GroupService.teamFollowing)
        {
            GroupService.FollowForbidenHint();
            return;
        }

        //场景是反方向的，先调整方向
        dir = CameraService.ScreenDirToSceneDir(dir);
		// A zero direction, such as the knob still in the dead zone, issues no move.
		if (dir==Vector3.zero) {
			return;
		}

        AssistService.MoveDir(dir);
    }
    private void OnJoystickUpEvt()
    {
        if (GroupService.teamFollowing)
        {
            GroupService.FollowForbidenHint();
            return;
        }

        if (mManual)
        {
            AssistService.Stand();
        }
        else
        {
            AssistService.StandAuto();
        }
    }

    private void RoleDead(ZoneObject zoneObje)
    {
        if (zoneObje != null && zoneObje.isSelf)
        {
            ClearJoystick();
        }
    }

    private void OnLeaveMapEvt()
    {
        ClearJoystick();
    }

    private void OnInputChangeEvt(bool value)
    {
        //屏蔽输入时，摇杆自动复位
        if (!value)
        {
            ClearJoystick();
        }
    }

    private void ClearJoystick()
    {
        if (joystick != null)
        {
            // Clear raises the up event synchronously through FingerUp, so setting the flag around
            // it routes that event to StandAuto.
            mManual = false;
            joystick.Clear();
            mManual = true;
        }
    }
}
