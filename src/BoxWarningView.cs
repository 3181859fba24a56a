/*
 * Stretches a box warning to a given width and depth while keeping the nested left and right edge
 * pieces at their previous world width.
 */
using UnityEngine;
using DG.Tweening;

public class BoxWarningView : ViewModelBase
{
    public void SetBox(float height, float width)
    {
        Transform xScaleLeft = transform.FindChild("left").FindChild("left");
        float preLeftXScale = xScaleLeft.lossyScale.x;
        Transform xScaleRight = transform.FindChild("right").FindChild("right");
        float preRightXScale = xScaleRight.lossyScale.x;

        Vector3 localScale = transform.localScale;
        localScale.z = height;
        localScale.x = width;
        transform.localScale = localScale;

        Vector3 leftScale = xScaleLeft.localScale;
        // Rescales by old over new world width: if the width was 0.5 before and 2 after, local x
        // is multiplied by 0.25, which restores 0.5.
        leftScale.x *= preLeftXScale / xScaleLeft.lossyScale.x;
        xScaleLeft.localScale = leftScale;
        Vector3 rightScale = xScaleRight.localScale;
        rightScale.x *= preRightXScale / xScaleRight.lossyScale.x;
        xScaleRight.localScale = rightScale;

        Vector3 pos = transform.localPosition;
        // Pushes the box forward by half its new depth so its near edge stays at the original
        // pivot.
        pos.z += transform.localScale.z / 2;
        transform.localPosition = pos;
    }
}
