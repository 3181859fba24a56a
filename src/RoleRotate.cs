/*
 * Spins role about its Y axis with horizontal swipes of the first touch, at 2 degrees per pixel.
 * When no touch is active, role eases back toward the rotation captured in Awake. The whole update
 * is skipped while the pointer is over NGUI UI.
 */
using UnityEngine;

public class RoleRotate : MonoBehaviour {
    public Transform role;
    float lastx;
    bool touching;
    Vector3 rotate;
    Quaternion origrotate;
    void Awake() {
        origrotate = role.rotation;
    }
    void OnEnable() {
        ResetRotation();
    }
    public void ResetRotation() {
        role.rotation = origrotate;
    }
    void Update() {
        if (UICamera.isOverUI) return;
        touching = false;
        if (Input.touchCount>0) {
            touching = true;
            if (Input.GetTouch(0).phase == TouchPhase.Moved) {
                rotate.Set(0, -Input.GetTouch(0).deltaPosition.x * 2, 0);
                role.Rotate(rotate);
            }
        }
        if(!touching) {
            // A factor of 0.5 per frame closes half of the remaining rotation each frame, so the
            // return speed depends on frame rate.
            role.rotation = Quaternion.Lerp(role.rotation, origrotate, 0.5f);
        }
    }
}
