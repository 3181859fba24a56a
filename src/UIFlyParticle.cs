/*
 * Flies this object in world space to a target with DOTween. When the flight ends it runs the
 * callback, then hides itself and resets its local position for reuse.
 */
using UnityEngine;
using DG.Tweening;

public class UIFlyParticle : MonoBehaviour
{
    private System.Action flyCB;

    private void OnCompleted()
    {
        if (flyCB != null)
        {
            flyCB();
        }

        // Hiding and the position reset happen after the callback has run.
        gameObject.SetActive(false);
        transform.localPosition = Vector3.zero;
    }

    public void Fly(Transform destination, float time, System.Action cb)
    {
        gameObject.SetActive(true);
        flyCB = cb;
        // The destination position is read once here, so the object flies to where the target was
        // when Fly was called.
        DG.Tweening.Tween t = DG.Tweening.DOTween.To(() => { return transform.position; }, r => transform.position = r, destination.position, time);
        t.OnComplete(OnCompleted);
    }
}
