/*
 * Shows a warning marker that follows a target transform for a limited time and then removes
 * itself. Awake hides it and stops Update. BindTarget reveals it, plays the tween forward, starts
 * following, and schedules ResetView after 5 seconds through SetLifeTime. ResetView plays the
 * tween backward and destroys the object half a second later, or at once if there is no tween.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class BaseWarningView : ViewModelBase
{
    public GameObject viewRoot;
    public UIPlayTween playTween;

    Transform mBindTarget;

    void Awake()
    {
        // Update stays off until BindTarget, so an unbound view never moves.
        enabled = false;

        if (viewRoot != null)
        {
            viewRoot.SetActive(false);
        }

        if (playTween == null)
        {
            playTween = GetComponentInChildren<UIPlayTween>();
        }
    }

    void Update()
    {
        if (mBindTarget == null)
        {
            return;
        }

        transform.position = mBindTarget.position;
        transform.rotation = mBindTarget.rotation;
    }

    void DestroySelf()
    {
        Destroy(gameObject);
    }

    IEnumerator BindTargetCo()
    {
        // Waits a frame, then detaches from any parent and forces a uniform 0.01 scale, which is
        // the world scale once there is no parent.
        yield return 1;

        if (mBindTarget != null)
        {
            gameObject.transform.parent = null;
            gameObject.transform.localScale = Vector3.one * 0.01f;

            enabled = true;
        }
    }

    public void BindTarget(Transform target)
    {
        mBindTarget = target;

        enabled = true;
        gameObject.SetActive(true);

        if (viewRoot != null)
        {
            viewRoot.SetActive(true);
        }

        if (playTween != null)
        {
            playTween.Play(true);
        }

        StartCoroutine(BindTargetCo());

        SetLifeTime(5);
    }

    public void SetLifeTime(float time)
    {
        // Clears every pending Invoke on this component, including a DestroySelf already queued by
        // ResetView. A time under 0.01 only cancels, so the view stays up.
        CancelInvoke();
        if (time >= 0.01f)
        {
            Invoke("ResetView", time);
        }
    }

    public void ResetView()
    {
        if (playTween != null)
        {
            playTween.Play(false);
            this.Invoke("DestroySelf", 0.5f);
        }
        else
        {
            DestroySelf();
        }
    }

    public virtual void SetBox(Vector2 boxSize)
    {
    }

    public virtual void SetCircle(float minRadius, float maxRadius, float angle)
    {
    }
}
