/*
 * Floating HUD number that stays fixed at a scene position while it plays. Awake makes a scene
 * anchor under a shared root and a UIFollowTarget that tracks it. CheckOuted moves the anchor to
 * the target, moves the follower under the HUD parent and this view under the follower, then
 * starts the tween and sets a finish time. CheckFinished is polled; once the time has passed it
 * calls UIService.CheckIn and moves the follower back under this view.
 */
using UnityEngine;

public class HUDPiaoZiStayView : HUDPiaoZiView
{
    [SerializeField]
    private UIPlayTween playTween;
    private Transform mSceneStay;
    private UIFollowTarget mUIStay;
    private float mFinishedTime;

    protected override void Awake()
    {
        base.Awake();
        if (playTween == null)
        {
            playTween = GetComponent<UIPlayTween>();
        }

        // Created under a root that is not this object, so it is destroyed explicitly in
        // OnDestroy.
        GameObject sceneObj = GoHelper.CreateGameObject(HUDService.gHUDPiaoZiStayRoot, "SceneStay");
        mSceneStay = sceneObj.transform;

        GameObject uiStayObj = GoHelper.CreateGameObject(transform, "UIStay");
        mUIStay = uiStayObj.AddComponent<UIFollowTarget>();
        mUIStay.gameCamera = CameraService.mainCamera.reallyCamera;
        mUIStay.uiCamera = UIService.uiCamera;
        mUIStay.target = mSceneStay;
        mUIStay.disableIfInvisible = false;
        // The follower must stay alive and active when the anchor is off screen or gone, since it
        // is reused.
        mUIStay.destroyWithTarget = false;
    }

    protected override void OnDestroy()
    {
        // While the app is quitting, both the cleanup and the base OnDestroy are skipped.
        if (App.appQuited)
        {
            return;
        }
        if (mSceneStay != null)
        {
            Destroy(mSceneStay.gameObject);
        }
        base.OnDestroy();
    }

    private void CheckIn()
    {
        UIService.CheckIn(instPrefab, gameObject, false, true);
        // Moving the follower back under this view keeps it together with the checked-in object.
        mUIStay.transform.parent = transform;
    }

    public bool CheckFinished()
    {
        if (Time.unscaledTime > mFinishedTime)
        {
            CheckIn();
            return true;
        }
        return false;
    }

    public void CheckOuted(Transform sceneTarget, Transform hudParent)
    {
        if (mSceneStay != null)
        {
            mSceneStay.position = sceneTarget.position;
        }

        if (mUIStay != null)
        {
            mUIStay.transform.parent = hudParent;
            mUIStay.transform.localScale = Vector3.one;
            // Updates the follower's position right away, so this view is not drawn for a frame at
            // an old spot.
            mUIStay._UpdateImm();

            transform.parent = mUIStay.transform;
            // Reparenting keeps world placement, so the prefab's local position and scale are
            // restored under the follower.
            transform.localPosition = instPrefab.transform.localPosition;
            transform.localScale = instPrefab.transform.localScale;
        }

        if (playTween != null)
        {
            playTween.Play(true);
            mFinishedTime = Time.unscaledTime + playTween.playTime;
        }
        else
        {
            // Without a tween, the number finishes after 0.1 seconds.
            mFinishedTime = Time.unscaledTime + 0.1f;
        }
    }
}
