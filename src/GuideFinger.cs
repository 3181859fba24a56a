/*
 * Moves a finger sprite around a circle whose radius is half the parent widget's width.
 * InitFingerPos places the finger at originAngle. Each LateUpdate places it at the current angle
 * and then lowers the angle by deltaAngle radians. With y positive upward, this turns the finger
 * clockwise.
 */
using UnityEngine;

public class GuideFinger : MonoBehaviour
{
    public UISprite finger;
    public UIWidget parent;

    private float fingerAngle;
    [SerializeField]
    private float deltaAngle = 0.02f;
    [SerializeField]
    private float originAngle = 2* Mathf.PI;

    public void InitFingerPos()
    {
        fingerAngle = originAngle;

        //local x                                             local y 上侧为正/下为负
        float localX = parent.width/2 * Mathf.Cos(fingerAngle); float localY = parent.width / 2 * Mathf.Sin(fingerAngle);

        // A Lerp factor of 1 returns the target point itself, so the finger jumps straight there
        // with no easing.
        finger.transform.localPosition = Vector3.Lerp(finger.transform.localPosition, new Vector3(localX, localY, 0f), 1f);
    }

    private void LateUpdate()
    {
        FingerCircle();
    }

    private void FingerCircle()
    {
        //local x                                             local y 上侧为正/下为负
        float localX = parent.width / 2 * Mathf.Cos(fingerAngle); float localY = parent.width / 2 * Mathf.Sin(fingerAngle);

        finger.transform.localPosition = Vector3.Lerp(finger.transform.localPosition, new Vector3(localX, localY, 0f), 1f);

        fingerAngle -= deltaAngle;
    }

    private void FingerSquare()
    {
    }
}
