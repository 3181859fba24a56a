/*
 * Turns the press effect on while the object is held down and off on release.
 */
using UnityEngine;

public class CheckInEffect : MonoBehaviour
{
    public UIEffectModel		checkInPressEffect;
    void OnPress(bool down)
    {
        checkInPressEffect.SetState(down);
    }
}
