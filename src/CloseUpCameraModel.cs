using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

/// <summary>
/// Camera of close-up shots. It registers itself with CameraService when created; Init puts it at
/// the start of a shot and turns it on, CloseUp moves it to the end of the shot, turning towards
/// a fixed rotation or keeping a target in view, and closeUpDisable turns it off again.
/// </summary>
public class CloseUpCameraModel : ModelBase
{
    public Camera closeUpCamera;

    private Transform mLookTarget;
    private Tweener mMoveTweener;
    private Tweener mRotateTweener;

    void Awake()
    {
        if (closeUpCamera == null)
        {
            closeUpCamera = GetComponentInChildren<Camera>();
        }
        CameraService.closeUpCamera = this;
    }

    void OnDestroy()
    {
        if (CameraService.closeUpCamera == this)
        {
            CameraService.closeUpCamera = null;
        }
    }

    public void Init(Vector3 pos, Vector3 rot)
    {
        StopTweens();
        mLookTarget = null;
        transform.position = pos;
        transform.eulerAngles = rot;
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Moves to desPos and turns to desRot within time seconds.
    /// </summary>
    public void CloseUp(Vector3 desPos, Vector3 desRot, float time, Dictionary<int, int> mode, int count)
    {
        StopTweens();
        mLookTarget = null;
        gameObject.SetActive(true);
        mMoveTweener = transform.DOMove(desPos, time);
        mRotateTweener = transform.DORotate(desRot, time);
    }

    /// <summary>
    /// Moves to desPos within time seconds, looking at target all the way.
    /// </summary>
    public void CloseUp(Vector3 desPos, Transform target, float time, Dictionary<int, int> mode, int count)
    {
        StopTweens();
        mLookTarget = target;
        gameObject.SetActive(true);
        mMoveTweener = transform.DOMove(desPos, time);
    }

    public void closeUpDisable()
    {
        StopTweens();
        mLookTarget = null;
        gameObject.SetActive(false);
    }

    void LateUpdate()
    {
        if (mLookTarget != null)
        {
            transform.LookAt(mLookTarget);
        }
    }

    private void StopTweens()
    {
        if (mMoveTweener != null)
        {
            mMoveTweener.Kill();
            mMoveTweener = null;
        }
        if (mRotateTweener != null)
        {
            mRotateTweener.Kill();
            mRotateTweener = null;
        }
    }
}
