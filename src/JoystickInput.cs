/*
 * Reads the Horizontal and Vertical axes each frame and moves in the matching scene direction
 * while either is nonzero. It calls Stand once when both return to zero.
 */
using UnityEngine;

public class JoystickInput : ZoneBaseInput
{
    bool mMoving;

    void Update()
    {
        float h = Input.GetAxis("Horizontal");
        float v = Input.GetAxis("Vertical");
        bool m = h != 0 || v != 0;
        if (m) {
            mMoving = true;
            Vector3 dir = CameraService.ScreenDirToSceneDir(new Vector2(h, v));
            MoveDir(dir);
        }
        else if (mMoving) {
            mMoving = false;
            Stand();
        }
    }
}
