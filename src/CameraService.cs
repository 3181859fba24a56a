/*
 * Builds and holds the main game camera and a white camera, keeps a reference to a close-up
 * camera, and forwards shake, flash, blur, gray and motion-blur calls to the main CameraModel;
 * most of these return quietly when no main camera exists. It also keeps a stack of enabled
 * cameras. AddCamera moves a camera to the top and RemoveCamera drops it, and each change of the
 * top camera notifies listeners, moves the audio listener by message and informs DeviceService.
 * Click queries cache their last raycast or NavMesh hit for CachedPos and CachedObj to read later.
 * Event hooks for following the controlled actor and for map load are added in Awake and removed
 * in OnDestroy; the cameras are built in Start.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CameraService : Singleton<CameraService>
{
    /// <summary>
    /// Listener signature for the camera now on top of the stack; the argument is null once the
    /// stack is empty.
    /// </summary>
    public delegate void OnReallyCameraEnabled(Camera camera);
    public delegate void OnReallyAudioEnabled(AudioListener audio);

    /// <summary>
    /// Filled by InitCameras from the prefab; the close-up camera is set only through its property
    /// setter.
    /// </summary>
    static CameraModel mMainCamera;
    static CloseUpCameraModel mCloseUpCamera;

    /// <summary>
    /// Enabled only by CloseMainCamera(true) and disabled again by OpenMainCamera.
    /// </summary>
    static Camera mWhiteCamera;

    /// <summary>
    /// Raised by ChangeMainUI; the flag comes from the main camera's zoom state or is false after a
    /// reset.
    /// </summary>
    public static System.Action<bool> onChangeUIEvt;

    public static CameraModel mainCamera
    {
        get { return mMainCamera; }
        // Assigning here does not push the camera onto the enabled-camera stack; only InitCameras
        // and OpenMainCamera call AddCamera for the main camera.
        set
        {
            if (mMainCamera == value)
            {
                return;
            }
            mMainCamera = value;
        }
    }

    public static Vector3 mainCameraPosition
    {
        // Falls back to Vector3.zero, which callers cannot tell apart from a camera actually at
        // the origin.
        get { return mainCamera != null ? mainCamera.transform.position : Vector3.zero; }
    }

    public static Vector3 mainCameraLookAtPosition
    {
        // Zero when there is no camera or no follow target.
        get { return mainCamera != null && mainCamera.followTarget != null ? mainCamera.followTarget.position : Vector3.zero; }
    }

    public static CloseUpCameraModel closeUpCamera
    {
        get { return mCloseUpCamera; }
        set
        {
            if (mCloseUpCamera == value)
            {
                return;
            }
            mCloseUpCamera = value;
        }
    }

    #region ===============================
    /// <summary>
    /// Seconds lockToTarget keeps the camera position unlocked; written by UnlockCamera.
    /// </summary>
    static float gLockTime = 0;
    /// <summary>
    /// Prefab paths handed to ResourcesService.Load.
    /// </summary>
    const string mainCameraPath = "CameraPrefab/Camera0";
    const string closeUpCameraPath = "CameraPrefab/CloseUpCamera";
    const string whiteCameraPath = "CameraPrefab/WhiteCamera";

    void Awake()
    {
        // Static service methods handle these events; the matching removals happen in OnDestroy.
        ZoneService.onCtrlledActorChangedEvts += FollowCtrlledActor;
        GameService.onMapLoadedEvts += ReviseCamerePos;
    }

    void Start()
    {
        InitCameras();
    }

    void OnDestroy()
    {
        ZoneService.onCtrlledActorChangedEvts -= FollowCtrlledActor;
        GameService.onMapLoadedEvts -= ReviseCamerePos;
    }

    /// <summary>
    /// The main camera is created only when none exists yet, while the white camera is loaded and
    /// instanced each time this runs; both are parented to the service object.
    /// </summary>
    static void InitCameras()
    {
        if (mMainCamera == null)
        {
            Object obj = ResourcesService.Load(mainCameraPath, null);
            if (obj != null)
            {
                GameObject main = Instantiate(obj) as GameObject;
                if (main != null)
                {
                    main.transform.parent = Singleton<CameraService>.instance.transform;
                    mMainCamera = main.GetComponent<CameraModel>();
                }
            }

            // Only a main camera whose Camera is enabled is pushed, so a disabled one becomes
            // current only after OpenMainCamera.
            if (mMainCamera != null && mMainCamera.reallyCamera != null && mMainCamera.reallyCamera.enabled)
            {
                AddCamera(mMainCamera.reallyCamera);
            }
        }

        Object whiteObj = ResourcesService.Load(whiteCameraPath, null);
        if (whiteObj != null)
        {
            GameObject white = Instantiate(whiteObj) as GameObject;
            if (white != null)
            {
                white.transform.parent = Singleton<CameraService>.instance.transform;
                mWhiteCamera = white.GetComponentInChildren<Camera>();
            }
        }

        if (mMainCamera != null && mMainCamera.reallyCamera != null)
        {
            // Turns off depth texture generation on the main camera.
            mMainCamera.reallyCamera.depthTextureMode = DepthTextureMode.None;
        }
    }

    //立刻移动相机，防止闪烁
    public static void MoveCameraImm()
    {
        mainCamera.MoveCameraImm();
    }

    /// <summary>
    /// Yaw cfg.dir always applies to the rig, for example 45 turns it 45 degrees about Y. The pitch
    /// and camera offset apply only when pichValid, and the three zoom limits only when posValid.
    /// </summary>
    public static void UpdateCameraCfg(CameraCfg cfg)
    {
        if (mainCamera == null || cfg == null)
        {
            return;
        }

        mainCamera.transform.localRotation = Quaternion.Euler(0, cfg.dir, 0);

        if (cfg.pichValid)
        {
            if (mainCamera.cameraPos != null)
            {
                mainCamera.cameraPos.localPosition = cfg.pos;
            }

            if (mainCamera.cameraTransform != null)
            {
                mainCamera.cameraTransform.localRotation = Quaternion.Euler(cfg.pich, 0, 0);
            }
        }
        if (cfg.posValid)
        {
            mainCamera.maxLocalPos = cfg.maxLocalPos;
            mainCamera.bestLocalPos = cfg.bestLocalPos;
            mainCamera.minLocalPos = cfg.minLocalPos;
        }
    }

	/// <summary>
	/// Taking the main camera off the stack makes the next camera down current, so it receives the
	/// audio listener; the white camera shows only when asked.
	/// </summary>
	public static void CloseMainCamera(bool showWhiteCamera = false)
	{
		if(mainCamera != null && mainCamera.reallyCamera != null)
		{
			mainCamera.reallyCamera.enabled = false;
			RemoveCamera(mainCamera.reallyCamera);
		}
		if(mWhiteCamera != null && showWhiteCamera)
		{
			mWhiteCamera.enabled = true;
		}
	}

	/// <summary>
	/// Pushes the main camera back to the top even if other cameras were added after it was closed.
	/// </summary>
	public static void OpenMainCamera()
	{
		if(mainCamera != null && mainCamera.reallyCamera != null)
		{
			mainCamera.reallyCamera.enabled = true;
			AddCamera(mainCamera.reallyCamera);
		}
		if(mWhiteCamera != null)
		{
			mWhiteCamera.enabled = false;
		}
	}

    /// <summary>
    /// Also tells UI listeners false through ChangeMainUI.
    /// </summary>
    public static void ResetCameraPos()
    {
        mainCamera.ResetDisFromCamToTarget();
        ChangeMainUI(false);
    }

    public static void SetCameraToNearly()
    {
        mainCamera.SetCameraToNearly();
    }

    public static void SetFollowTarget(Transform target)
    {
        if (target != null)
        {
            mainCamera.SetTarget(target);
        }
    }

    public static void ChangeMainUI(bool change)
    {
        if (onChangeUIEvt != null)
        {
            onChangeUIEvt(change);
        }
    }

    public static void FollowCtrlledActor()
    {
        if (ZoneService.ctrlledActor != null)
        {
            mainCamera.SetTarget(ZoneService.ctrlledActor.bodyMid);
        }
    }

    /// <summary>
    /// A zero delta is ignored, so listeners hear nothing when the distance does not change.
    /// </summary>
    public static void ChangeDisFromCamToTarget(float delta)
    {
        if (delta != 0)
        {
            mainCamera.ChangeDisFromCamToTarget(delta);
            ChangeMainUI(mainCamera.isChangeMainUI);
        }
    }

    public static Vector3 ScreenDirToSceneDir(Vector2 dir)
    {
        if (mainCamera != null)
        {
            return mainCamera.ScreenDirToSceneDir(dir);
        }
        // Without a main camera, every screen direction maps to world forward.
        return Vector3.forward;
    }

    public static void ReviseCamerePos()
    {
        if (mainCamera != null)
        {
            mainCamera.RevisePos();
        }
    }

    public static void SetCameraEnable(bool value)
    {
        if (mainCamera != null)
        {
            mainCamera.SetCameraEnable(value);
        }
    }

    public static void Shake()
    {
        if (mainCamera != null)
        {
            mainCamera.Shake();
        }
    }

    public static void Shake(float power)
    {
        if (mainCamera != null)
        {
            mainCamera.Shake(power);
        }
    }

    public static void Shake(float power, float freq, float range, float start)
    {
        if (mainCamera != null)
        {
            mainCamera.Shake(power, freq, range);
        }
    }

    public static void ShakeTimes(float times)
    {
        if (mainCamera != null)
        {
            mainCamera.ShakeTimes(times);
        }
    }

    public static void Shake2()
    {
        if (mainCamera != null)
        {
            mainCamera.Shake2();
        }
    }

    public static void Shake2(float power)
    {
        if (mainCamera != null)
        {
            mainCamera.Shake2(power);
        }
    }

    public static void Shake2(float power, float freq)
    {
        if (mainCamera != null)
        {
            mainCamera.Shake2(power, freq);
        }
    }

    /// <summary>
    /// shake2Start is written on the shake component before the shake begins, so it governs this
    /// shake.
    /// </summary>
    public static void Shake2(float power, float freq, float range, float start)
    {
        if (mainCamera != null)
        {
            mainCamera.shake.shake2Start = start;
            mainCamera.Shake2(power, freq, range);
        }
    }

    public static void Move(Vector3 pos, float moveTime, float waitTime)
    {
        if (mainCamera != null)
        {
            mainCamera.Move(pos, moveTime, waitTime);
        }
    }

    public static void ResetMove()
    {
        if (mainCamera != null)
        {
            mainCamera.ResetMove();
        }
    }

    public static void Flash()
    {
        if (mainCamera != null)
        {
            mainCamera.Flash();
        }
    }

    public static void Flash(int mode, float amount, float time)
    {
        if (mainCamera != null)
        {
            mainCamera.Flash(mode, amount, time);
        }
    }

    public static void CancelFlash()
    {
        if (mainCamera != null)
        {
            mainCamera.CancelFlash();
        }
    }

    public static void MotionBlur()
    {
        if (mainCamera != null)
        {
            mainCamera.UseMotionBlur();
        }
    }

    public static void MotionBlur(float amount, float delay, float outTime)
    {
        if (mainCamera != null)
        {
            mainCamera.UseMotionBlur(amount, delay, outTime);
        }
    }

    public static void Lighting()
    {
        if (mainCamera != null)
        {
            mainCamera.Lighting();
        }
    }

    public static void Lighting(float time, float amount, Color color)
    {
        if (mainCamera != null)
        {
            mainCamera.Lighting(time, amount, color);
        }
    }

    public static void UseCameraGray(float time = 0.5f)
    {
        if (mainCamera != null)
        {
            mainCamera.UseCameraGray(time);
        }
    }

    public static void CancelCameraGray(float time = 0.5f)
    {
        if (mainCamera != null)
        {
            mainCamera.CancelCameraGray(time);
        }
    }

    public static void UseCameraBlur(LayerMask mask)
    {
        if (mainCamera != null)
        {
            mainCamera.UseCameraBlur(mask);
        }
    }

    public static void CancelCameraBlur()
    {
        if (mainCamera != null)
        {
            mainCamera.CancelCameraBlur();
        }
    }

    public static void UseCameraHeatBlur(CameraHeatBlurCfg cfg)
    {
        if (mainCamera != null)
        {
            mainCamera.UseCameraHeatBlur(cfg);
        }
    }

    public static void DirectBlur(float time, float dis, float strength, int textureScale)
    {
        if (mainCamera != null)
        {
            mainCamera.DirectBlur(time, dis, strength, textureScale);
        }
    }

	/// <summary>
	/// The close-up methods use mCloseUpCamera directly, so closeUpCamera must be assigned first.
	/// </summary>
	public static void closeUpInit(Vector3 pos, Vector3 rot)
	{
		mCloseUpCamera.Init(pos, rot);
	}

    public static void closeUp(Vector3 desPos, Vector3 desRot, float time, Dictionary<int, int> mode, int count)
    {
        mCloseUpCamera.CloseUp(desPos, desRot, time, null, count);
    }

    public static void closeUp(Vector3 desPos, Transform target, float time, Dictionary<int, int> mode, int count)
    {
        mCloseUpCamera.CloseUp(desPos, target, time, null, count);
    }

	public static void closeUpDisable()
	{
		mCloseUpCamera.closeUpDisable();
	}

    #endregion ===============================

    #region ==============================
    /// <summary>
    /// Records which cached hit the last click query filled: 0 for raycast, 1 for NavMesh, -1 after
    /// ClearCached.
    /// </summary>
    static int gType = 0;
    static RaycastHit gCachedRaycastHit;
    static UnityEngine.AI.NavMeshHit gCachedNavMeshHit;
    static bool gCachedClicked = false;

    /// <summary>
    /// The cache is reset before querying, so a miss never leaves an old hit readable.
    /// </summary>
    public static bool Clicked()
    {
        gType = 0;
        gCachedClicked = false;
        if (mMainCamera)
        {
            gCachedClicked = mMainCamera.Clicked(out gCachedRaycastHit);
        }
        return gCachedClicked;
    }

    public static bool ClickedNav()
    {
        gType = 1;
        gCachedClicked = false;
        if (mMainCamera)
        {
            gCachedClicked = mMainCamera.Clicked(out gCachedNavMeshHit);
        }
        return gCachedClicked;
    }

    /// <summary>
    /// Returns zero after a miss, after ClearCached, or when no query has hit.
    /// </summary>
    public static Vector3 CachedPos()
    {
        if (gCachedClicked)
        {
            switch (gType)
            {
                case 0:
                    return gCachedRaycastHit.point;
                case 1:
                    return gCachedNavMeshHit.position;
            }
        }
        return Vector3.zero;
    }

    /// <summary>
    /// NavMesh hits carry no object, so type 1 yields null even when the click hit.
    /// </summary>
    public static GameObject CachedObj()
    {
        if (gCachedClicked)
        {
            switch (gType)
            {
                case 0:
                    return gCachedRaycastHit.collider.gameObject;
                case 1:
                    return null;
            }
        }
        return null;
    }

    public static void ClearCached()
    {
        gCachedClicked = false;
        gType = -1;
    }

    public static List<GameObject> GetClickeds(int layerMask)
    {
        if (mMainCamera != null)
        {
            return mMainCamera.GetClickeds(layerMask);
        }
        return null;
    }

    public static List<ActorModel> GetClickedActors()
    {
        // Bits 11 and 12 select layers 11 and 12 (2048 + 4096 = 6144). Objects without an
        // ActorModel are skipped, so the result is null when nothing was hit but can be empty when
        // no hit carries an actor.
        List<GameObject> list = GetClickeds((1 << 11) | (1 << 12));
        if (list == null || list.Count == 0)
        {
            return null;
        }
        List<ActorModel> actorList = new List<ActorModel>();
        for (int i = 0, cnt = list.Count; i < cnt; i++)
        {
            ActorModel actorModel = list[i].GetComponent<ActorModel>();
            if (actorModel != null)
            {
                actorList.Add(actorModel);
            }
        }
        return actorList;
    }

    #endregion ==============================


    #region =========================
    /// <summary>
    /// Handle of the running lockToTarget, so a new UnlockCamera restarts the sequence instead of
    /// running two.
    /// </summary>
    static Coroutine co;
    /// <summary>
    /// Does nothing when the main camera has no follow target.
    /// </summary>
    public static void UnlockCamera(float time)
    {
        if (mainCamera.followTarget == null)
        {
            return;
        }
        gLockTime = time;
        if (co != null)
        {
            Singleton<CameraService>.instance.StopCoroutine(co);
        }
        co = Singleton<CameraService>.instance.StartCoroutine(lockToTarget());
    }

    /// <summary>
    /// Sets the follow span to full and frees the look direction. If gLockTime exceeds 0.01,
    /// position is unlocked for that many seconds and then locked. The span then eases to zero at
    /// half the frame rate, so a followTimeSpan of 1 takes about 2 seconds, and the look is locked
    /// again.
    /// </summary>
    static IEnumerator lockToTarget()
    {
        mainCamera.SetReallTimeSpan(mainCamera.followTimeSpan);
        mainCamera.SetLookLocked(false);
        if (gLockTime > 0.01f)
        {
            mainCamera.SetLocked(false);
            yield return new WaitForSeconds(gLockTime);
            mainCamera.SetLocked(true);
        }

        float t = mainCamera.followTimeSpan;
        while (t >= 0)
        {
            // Yielding a plain value waits one frame.
            yield return 1;
            t -= Time.deltaTime / 2;
            mainCamera.SetReallTimeSpan(t);
        }
        mainCamera.SetReallTimeSpan(0);
        mainCamera.SetLookLocked(true);
    }

    public 	static void HideOther()
	{
		// Clears only the layer 11 bit from the culling mask; ShowOther sets the same bit back and
		// leaves the others alone.
		int maskDefault = ~(1 << 11);
		mainCamera.reallyCamera.cullingMask = mainCamera.reallyCamera.cullingMask & maskDefault;
	}

	public static void ShowOther()
	{
		int maskDefault = 1 << 11;
		mainCamera.reallyCamera.cullingMask = mainCamera.reallyCamera.cullingMask | maskDefault;
	}
    #endregion =========================

    public static OnReallyCameraEnabled onReallyCameraEnabled;
    public static bool useDepth;
    /// <summary>
    /// Enabled-camera stack: the last element is current, ordered by most recent AddCamera.
    /// </summary>
    static List<Camera> cameras = new List<Camera>();
    static Camera mCurrCamera = null;
    public static Camera currOpenCamera
    {
        get { return cameras.Count > 0 ? cameras[cameras.Count - 1] : null; }
    }

    public static Camera lastOpenCamera
    { get; private set; }

    public static void AddCamera(Camera camera)
    {
        if (camera != null)
        {
            // Removing before adding moves a camera already present to the top instead of listing
            // it twice.
            if (cameras.Contains(camera))
            {
                cameras.Remove(camera);
            }
            cameras.Add(camera);
            CheckLastCameraChange();
        }
    }

    public static void RemoveCamera(Camera camera)
    {
        if (camera != null)
        {
            // Removing a camera that is absent or below the top leaves the current camera
            // unchanged, so the check then does nothing.
            cameras.Remove(camera);
            CheckLastCameraChange();
        }
    }

    /// <summary>
    /// Listeners hear first, then lastOpenCamera takes the previous top before SetAudioListener
    /// runs, because that method reads it to close the old listener.
    /// </summary>
    private static void CheckLastCameraChange()
    {
        var last = currOpenCamera;
        if (last != mCurrCamera)
        {
            if (onReallyCameraEnabled != null)
            {
                onReallyCameraEnabled(last);
            }
            lastOpenCamera = mCurrCamera;
            mCurrCamera = last;
            SetAudioListener();
            DeviceService.OnShowCameraChange();
        }
    }

    public static OnReallyAudioEnabled onReallyAudioEnabled;
    public static AudioListener currOpenAudio { get; set; }
    public static AudioListener lastOpenAudio { get; set; }
    private static void SetAudioListener()
    {
        // Inactive cameras get no message; the active old camera closes its listener before the
        // new one opens.
        if (lastOpenCamera != null && lastOpenCamera.gameObject.activeInHierarchy)
        {
            lastOpenCamera.gameObject.SendMessage("CloseAudioListener");
        }
        if (currOpenCamera != null && currOpenCamera.gameObject.activeInHierarchy)
        {
            currOpenCamera.gameObject.SendMessage("OpenAudioListener");
        }
    }

    /// <summary>
    /// Runs each public delegate and the camera stack through the helper cleanup calls and
    /// reassigns the delegates from the results.
    /// </summary>
    public static void ClearUnvalidRef()
    {
        onChangeUIEvt = (System.Action<bool>)DelegateHelper.ClearNullTarget(onChangeUIEvt);
        CollectionsHelper.ClearUnvalidRefValue(cameras);
        onReallyCameraEnabled = (OnReallyCameraEnabled)DelegateHelper.ClearNullTarget(onReallyCameraEnabled);
        onReallyAudioEnabled = (OnReallyAudioEnabled)DelegateHelper.ClearNullTarget(onReallyAudioEnabled);
    }
}
