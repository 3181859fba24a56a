/*
 * Runs the game camera rig. This transform follows followTarget, and its child CameraPos holds a
 * zoom offset between minLocalPos and maxLocalPos. In LateUpdate the real camera copies its local
 * position from the CameraMove object while a scripted move runs, otherwise from the shake object,
 * and then looks at the target. Screen effects go through a CameraEffect component on the same
 * GameObject. Awake builds the shake and move helpers, and later calls depend on them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/*
 * 职责：操作camera -》震动，拉远推近，拉远推近恢复，镜头特效
*/
public class CameraModel : ModelBase
{
    /// <summary>
    /// Found in Awake on cameraTransform. The raycast and culling-mask methods read it.
    /// </summary>
    public Camera reallyCamera;
    public Transform cameraTransform;
    public Transform followTarget; //镜头目标
    public enum UpdateType 
    {
        smooth,
        imm
    }
    public UpdateType updateType;//更新位置方式
    public float followTimeSpan;//追踪位置消耗的时间

    public string description;//描述


    /// <summary>
    /// Set in Awake to bestLocalPos. ResetPosition smooths CameraPos back here.
    /// </summary>
    Vector3 defaultLocalPos; //摄像机默认位置相对于target
    public Vector3 maxLocalPos = new Vector3(0, 13, -14.5f);
    public Vector3 bestLocalPos = new Vector3(0, 10, -11);
    public Vector3 minLocalPos = new Vector3(0, 3, -4.5f);
    /// <summary>
    /// Both distances are measured from minLocalPos, the nearest zoom point, not from the target.
    /// </summary>
    float defaultDis;//相机位置片对于默认的相机位置 差
    float currDis;//当前摄像机位置相对于默认摄像机位置的偏移差
    /// <summary>
    /// Half-width of the band around defaultDis in which isChangeMainUI stays false.
    /// </summary>
    public float offsetDis = 1;
    public float resetTime = 0.25f;
    public float setToNearlyTime = 0.25f;
    public Transform cameraPos;

    CameraEffect mCameraEffects;//镜头特效表演类
    CameraShake mShake;//震动类
    GameObject mShakeObj;

    CameraMove mMove;//镜头运动类
    GameObject mMoveObj;
    /// <summary>
    /// mLocked gates position following in MoveCamera. mLookLocked gates LookAt in LateUpdate.
    /// </summary>
    bool mLocked = true;
    bool mLookLocked = true;
    /// <summary>
    /// SmoothDamp velocity carried between frames. It is zeroed wherever the rig is snapped, so the
    /// next damp doesn't carry stale speed.
    /// </summary>
    public Vector3 mSmoothDampVec;
    /// <summary>
    /// Copied from followTimeSpan only in smooth mode. In imm mode it stays 0 until
    /// SetReallTimeSpan, so MoveCamera snaps.
    /// </summary>
    float mReallFollowTimeSpan;

    public bool isChangeMainUI { get; private set; }

    //数值
    static float defPower = 0.3f;
    static float defFreq = 50;
    static float defRange = 0.5f;
    static float defPower2 = 1;
    static float defFreq2 = 50;
    static float defRange2 = 1;
    static int defFadeMode = 0;
    static float defFadeAmount = 0.8f;
    static float defFadeTime = 1;
    static float defMotionBlurAmount = 0.8f;
    static float defMotionBlurdelay = 1f;
    static float defMotionBluroutTime = 1.5f;
    static float defLightingTime = 0.3f;
    static float defLightingAmount = 1;
    static Color defLightingColor = new Color(0.086f, 0.153f, 0.353f);

    public CameraShake shake
    {
        get
        {
            return mShake;
        }
    }

    public float reallyFollowTimeSpan
    {
        get
        {
            return mReallFollowTimeSpan;
        }
    }


    void Awake()
    {
        // The helper objects hang under CameraService, not under this rig, which is why OnDestroy
        // removes them explicitly.
        mShakeObj = GoHelper.CreateGameObject(Singleton<CameraService>.instance.transform, "Shake");
        mShake = mShakeObj.AddComponent<CameraShake>();
        mShake.enabled = false;
       


        mMoveObj = GoHelper.CreateGameObject(Singleton<CameraService>.instance.transform, "CameraMoveObj");
        mMove = mMoveObj.AddComponent<CameraMove>();

        reallyCamera = cameraTransform == null ? null : cameraTransform.GetComponent<Camera>();

        if (updateType == UpdateType.smooth)
        {
            mReallFollowTimeSpan = followTimeSpan;
        }

        mCameraEffects = GetComponent<CameraEffect>();
        if (mCameraEffects == null)
        {
            mCameraEffects = gameObject.AddComponent<CameraEffect>();
        }
        mCameraEffects.cameraTransform = cameraTransform;

        // Awake requires a child named CameraPos. Zoom starts at bestLocalPos.
        cameraPos = transform.FindChild("CameraPos");
        cameraPos.localPosition = bestLocalPos;
        defaultLocalPos = cameraPos.localPosition;
        // With the defaults, (0,10,-11) minus (0,3,-4.5) is (0,7,-6.5), so defaultDis is about
        // 9.55.
        defaultDis = Mathf.Sqrt((defaultLocalPos - minLocalPos).sqrMagnitude);
        currDis = Mathf.Sqrt((cameraPos.localPosition - minLocalPos).sqrMagnitude);
        ResetDisFromCamToTarget();
    }

    void OnDestroy()
    {
        // Skips helper cleanup while the application is shutting down.
        if (App.appQuited)
        {
            return;
        }
        Destroy(mShake);
        Destroy(mShakeObj);
        Destroy(mMoveObj);
    }


    void LateUpdate()
    {
        // Follows first so LookAtTarget aims from this frame's rig position.
        MoveCamera();

        if (mMoving)
        {
            cameraTransform.localPosition = mMoveObj.transform.localPosition;
        }
        else
        {
            cameraTransform.localPosition = mShakeObj.transform.localPosition;
            if (followTarget != null && mLookLocked)
                LookAtTarget();
        }
    }
    /// <summary>
    /// 立刻让TargetCamera 到达跟随目标 【眩晕 特殊】
    /// </summary>
    public void MoveCameraImm()
    {
        if (followTarget != null)
        {
            transform.position = followTarget.position;
        }
    }

    /// <summary>
    /// 坐标转换
    /// </summary>
    public void MoveCamera()
    {
        if (followTarget != null && mLocked)
        {
            switch (updateType)
            {
                case UpdateType.smooth:
                    // mReallFollowTimeSpan is the smoothing time: larger values lag further behind
                    // the target.
                    transform.position = Vector3.SmoothDamp(transform.position, followTarget.position, ref mSmoothDampVec, mReallFollowTimeSpan);
                    break;
                default:
                    // In imm mode, a near-zero span snaps straight to the target; a longer span
                    // set through SetReallTimeSpan damps like smooth mode.
                    if (mReallFollowTimeSpan > 0.0001f)
                    {
                        transform.position = Vector3.SmoothDamp(transform.position, followTarget.position, ref mSmoothDampVec, mReallFollowTimeSpan);
                    }
                    else
                    {
                        transform.position = followTarget.position;
                    }
                    break;
            }
        }
    }

    public void RevisePos()
    {
        if (followTarget != null)
        {
            transform.position = followTarget.position;
        }
        // Zeroing the velocity keeps the next SmoothDamp from overshooting after the snap.
        mSmoothDampVec = Vector3.zero;
    }

    public void SetReallTimeSpan(float value)
    {
        mReallFollowTimeSpan = value;
    }

    public void SetLocked(bool value)
    {
        mLocked = value;
    }

    public void SetLookLocked(bool value)
    {
        mLookLocked = value;
    }

    /// <summary>
    /// 改变camera 和 target 的距离 【改变cameraPos的值】 
    /// </summary>
    /// <param name="x"></param>
    public void ChangeDisFromCamToTarget(float x)
    {
        // A manual zoom sets both break flags, which stops any running reset or zoom-in coroutine.
        breakSetPos = true;
        breakReset = true;
        // currDis is taken before the move below, so isChangeMainUI reflects the position at the
        // start of this call.
        currDis = Mathf.Sqrt((cameraPos.localPosition - minLocalPos).sqrMagnitude);
        // Positive x zooms in toward minLocalPos and negative x zooms out toward maxLocalPos.
        // MoveTowards stops at the endpoint instead of overshooting.
        if (x > 0)
        {
            cameraPos.localPosition = Vector3.MoveTowards(cameraPos.localPosition, minLocalPos, x);
            
        }
        if (x < 0)
        {
            cameraPos.localPosition = Vector3.MoveTowards(cameraPos.localPosition, maxLocalPos, -x);
        }    

        // With the defaults, isChangeMainUI stays false while currDis is within 8.55 to 10.55.
        if (currDis >= defaultDis - offsetDis && currDis <= defaultDis + offsetDis)
        {
            isChangeMainUI = false;
        }
        else
        {
            isChangeMainUI = true;
        }
    }

    /// <summary>
    /// 看向跟随的目标
    /// </summary>
    public void LookAtTarget()
    {
        cameraTransform.LookAt(followTarget);
    }

    public void ResetDisFromCamToTarget()
    {
        StartCoroutine(ResetPosition(resetTime));
    }

    public void SetCameraToNearly()
    {
        StartCoroutine(SetToNearlyPos(setToNearlyTime));
    }

    /// <summary>
    /// Each coroutine clears its own flag and sets the other's, so the later of reset and zoom-in
    /// stops the earlier one.
    /// </summary>
    bool breakSetPos;
    bool breakReset;

    /// <summary>
    /// 利用coroutine 在一定时间内平滑的过度camera 到 default
    /// </summary>
    /// <param name="time"></param>
    /// <returns></returns>
    IEnumerator ResetPosition(float time)
    {
        breakSetPos = true;
        breakReset = false;
        Vector3 pos1 = Vector3.zero;
        WaitForEndOfFrame wfeof = new WaitForEndOfFrame();
        bool final = true;

        while (final)
        {
            if (breakReset)
            {
                yield break;
            }
            // Unity's Vector3 equality is approximate, which lets the damped approach end the
            // loop.
            if (cameraPos.localPosition == defaultLocalPos)
            {
                final = false;
            }
            else
            {
                cameraPos.localPosition = Vector3.SmoothDamp(cameraPos.localPosition, defaultLocalPos, ref pos1, time);
                // Shrinking the smoothing time speeds up the approach. SmoothDamp floors it at
                // 0.0001, so the loop ends soon after the time runs out.
                time -= Time.deltaTime;
                // One WaitForEndOfFrame instance is reused for every step.
                yield return wfeof;
            }
        }
    }

    IEnumerator SetToNearlyPos(float time)
    {
        breakSetPos = false;
        breakReset = true;
        Vector3 pos1 = Vector3.zero;
        bool final = true;
        WaitForEndOfFrame wfeof = new WaitForEndOfFrame();

        while (final)
        {
            if (breakSetPos)
            {
                yield break;
            }
            if (cameraPos.localPosition == minLocalPos)
            {
                final = false;
            }
            else
            {
                cameraPos.localPosition = Vector3.SmoothDamp(cameraPos.localPosition, minLocalPos, ref pos1, time);
                // Same shrinking-time approach as ResetPosition, aimed at minLocalPos.
                time -= Time.deltaTime;
                yield return wfeof;
            }
        }
    }

    public void SetTarget(Transform ts)
    {
        // A null target is ignored, and the current one is kept.
        if (ts == null)
        {
            return;
        }
        followTarget = ts;
        ResetSmooth();
    }

    /// <summary>
    /// 重置Smooth阻尼
    /// </summary>
    public void ResetSmooth()
    {        
        this.mSmoothDampVec = Vector3.zero;
        if (this.followTarget != null)
        {
            this.transform.position = this.followTarget.position;
        }
    }

     
    #region Camera 震动
    /// <summary>
    /// 产生默认震动
    /// </summary>
    public void Shake()
    {
        Shake(defPower, defFreq, defRange);
    }

    /// <summary>
    /// 产生默认震动
    /// </summary>
    public void Shake(float power)
    {
        Shake(power, defFreq, defRange);
    }

    /// <summary>
    /// 摄像机震动
    /// </summary>
    /// <param name="power"></param>
    /// <param name="freq"></param>
    /// <param name="range"></param>
    public void Shake(float power, float freq, float range)
    {
        mShake.Shake(power, freq, range, true);
    }

    /// <summary>
    /// 按震动基准倍数震动 
    /// </summary>
    /// <param name="times"></param>
    public void ShakeTimes(float times)
    {
       // Scales only the power. For example, times 2 gives power 0.6 with frequency 50 and range
       // 0.5.
       Shake(defPower * times, defFreq, defRange);
    }
    #endregion


    #region camera剧烈震动 镜头方向震动
    
    /// <summary>
    /// 镜头剧烈震动
    /// </summary>
    public void Shake2()
    {
        Shake2(defPower2, defFreq2, defRange2);
    }

    /// <summary>
    /// 镜头剧烈震动
    /// </summary>
    /// <param name="power"></param>
    public void Shake2(float power)
    {
        Shake2(power, defFreq2, defRange2);
    }

    /// <summary>
    /// 镜头剧烈震动
    /// </summary>
    /// <param name="power"></param>
    /// <param name="freq"></param>
    public void Shake2(float power, float freq)
    {
        Shake2(power, freq, defRange2);
    }

    /// <summary>
    /// 镜头剧烈震动
    /// </summary>
    /// <param name="power"></param>
    /// <param name="freq"></param>
    /// <param name="range"></param>
    public void Shake2(float power, float freq, float range)
    {
        // Passes the real camera's transform to the shake helper.
        mShake.Shake2(power, freq, range, cameraTransform);
    }
    
    #endregion

    /// <summary>
    /// 摄像机移动
    /// </summary>
    /// <param name="pos"></param>
    /// <param name="moveTime"></param>
    /// <param name="waitTime"></param>
    public void Move(Vector3 pos, float moveTime, float waitTime)
    {      
        if (mMove != null)
        {
            // Restarts a safety timer that clears mMoving if ResetMove never comes. With moveTime
            // 2 and waitTime 1, it fires after 4 s.
            CancelInvoke("ProtectMove");
            Invoke("ProtectMove", moveTime + waitTime + 1);
            // While mMoving is set, LateUpdate takes the camera position from the move object and
            // skips LookAt.
            mMoving = true;
            mMove.Move(pos, moveTime);
        }
    }

    /// <summary>
    /// 停止camera轨迹拖动
    /// </summary>
    public void ResetMove()
    {
        if (mMove != null)
        {
            mMoving = false;
            CancelInvoke("ProtectMove");
            mMove.ResetMove();
        }
    }
    bool mMoving;

    /// <summary>
    /// Once this runs, LateUpdate goes back to the shake position and LookAt.
    /// </summary>
    void ProtectMove()
    {
        if (mMoving)
        {
            mMoving = false;
        }
    }


    #region 闪屏

    /// <summary>
    /// 屏幕闪白 正画闪
    /// </summary>

    public void Flash()
    {
        Flash(defFadeMode, defFadeAmount, defFadeTime);
    }


    /// <summary>
    /// 屏幕闪白
    /// </summary>
    /// <param name="mode"></param>
    public void Flash(int mode)
    {
        Flash(mode, defFadeAmount);
    }

    /// <summary>
    /// 屏幕闪白
    /// </summary>
    /// <param name="mode"></param>
    /// <param name="amount"></param>
    public void Flash(int mode, float amount)
    {
        Flash(mode, amount, defFadeTime);
    }

    /// <summary>
    /// 屏幕闪白
    /// </summary>
    /// <param name="mode"></param>
    /// <param name="amount"></param>
    /// <param name="time"></param>
    public void Flash(int mode, float amount, float time)
    {
        mCameraEffects.Fade(mode, amount, time, reallyCamera);
    }
    /// <summary>
    /// 中断闪屏
    /// </summary>
    public void CancelFlash()
    {
        mCameraEffects.CancelFade(reallyCamera);
    }

    #endregion

    #region 动态模糊
    /// <summary>
    /// 使用动态模糊
    /// </summary>
    public void UseMotionBlur()
    {
        UseMotionBlur(defMotionBlurAmount, defMotionBlurdelay, defMotionBluroutTime);
    }

    /// <summary>
    /// 使用动态模糊
    /// </summary>
    /// <param name="amount"></param>
    public void UseMotionBlur(float amount)
    {
        UseMotionBlur(amount, defMotionBlurdelay, defMotionBluroutTime);
    }

    /// <summary>
    /// 使用动态模糊
    /// </summary>
    /// <param name="amount"></param>
    /// <param name="delay"></param>
    public void UseMotionBlur(float amount, float delay)
    {
        UseMotionBlur(amount, delay, defMotionBluroutTime);
    }

    /// <summary>
    /// 使用动态模糊
    /// </summary>
    /// <param name="amount"></param>
    /// <param name="delay"></param>
    /// <param name="outTime"></param>
    public void UseMotionBlur(float amount, float delay, float outTime)
    {
        mCameraEffects.UseMotionBlur(amount, delay, outTime);
    }
    #endregion


    #region 闪橙效果
    /// <summary>
    /// Lighting效果
    /// </summary>
    public void Lighting()
    {
        Lighting(defLightingTime, defLightingAmount, defLightingColor);
    }

    /// <summary>
    /// Lighting效果
    /// </summary>
    /// <param name="time"></param>
    /// <param name="amount"></param>
    public void Lighting(float time, float amount, Color color)
    {
        mCameraEffects.Lighting(time,amount,color, reallyCamera);
    }
    #endregion

    /// <summary>
    /// 径向模糊
    /// </summary>
    /// <param name="time"></param>
    /// <param name="dis"></param>
    /// <param name="strength"></param>
    public void DirectBlur(float time, float dis, float strength, int textureScale)
    {
        mCameraEffects.DirectBlur(time, dis, strength, textureScale);
    }

    /// <summary>
    /// 屏幕方向转换为场景方向
    /// </summary>
    /// <param name="dir"></param>
    /// <returns></returns>
    public Vector3 ScreenDirToSceneDir(Vector2 dir)
    {
        Vector3 vec = Vector3.zero;
        // Maps the screen direction onto the XZ plane and turns it by the camera's yaw, with pitch
        // zeroed. Flattening and normalizing gives a unit ground direction. For example, (0,1)
        // with yaw 90 gives (1,0,0), and a zero input stays zero.
        vec.Set(dir.x, 0, dir.y);
        Vector3 euler = cameraTransform.rotation.eulerAngles;
        euler.x = 0;
        Quaternion quat = Quaternion.Euler(euler);
        vec = quat * vec;
        vec.y = 0;
        vec.Normalize();
        return vec;
    }

    /// <summary>
    /// 射线检查
    /// </summary>
    /// <param name="hit"></param>
    /// <returns></returns>
    public bool Clicked(out RaycastHit hit)
    {
        Ray ray = reallyCamera.ScreenPointToRay(Input.mousePosition);
        // Hits only layers 8 and 10 (mask 1280) within 1000 units.
        if (Physics.Raycast(ray, out hit, 1000, (1<<8)+(1<<10)))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// NavMesh 射线检测
    /// </summary>
    /// <param name="hit"></param>
    /// <returns></returns>
    public bool Clicked(out UnityEngine.AI.NavMeshHit hit)
    {
        Ray ray = reallyCamera.ScreenPointToRay(Input.mousePosition);
        Vector3 ori = ray.origin;
        // Casts along the navmesh over a 200-unit segment of the mouse ray, with all areas
        // allowed.
        Vector3 ter = ray.origin + ray.direction * 200;
        if (UnityEngine.AI.NavMesh.Raycast(ori, ter, out hit, -1))
        {
            return true;
        }
        return false;
    }

    public List<GameObject> GetClickeds(int layerMask)
    {
        Ray ray = reallyCamera.ScreenPointToRay(Input.mousePosition);
        // Collects every collider on the mouse ray within 100 units. RaycastAll returns hits in no
        // guaranteed order.
        RaycastHit[] hits = Physics.RaycastAll(ray, 100, layerMask);
        List<GameObject> lstGos = new List<GameObject>();
        for (int i = 0; i < hits.Length; i++)
        {
            lstGos.Add(hits[i].collider.gameObject);
        }
        return lstGos;
    }

    /// <summary>
    /// 仰角
    /// </summary>
    /// <param name="angle"></param>
    public void Pitch(float angle)
    {
        // Sets an absolute angle on the rig, not on the camera, keeping the other axes.
        Vector3 euler = transform.localEulerAngles;
        euler.x = angle;
        transform.localEulerAngles = euler;
    }

    /// <summary>
    /// 方位角
    /// </summary>
    /// <param name="angle"></param>
    public void Yaw(float angle)
    {
        Vector3 euler = transform.localEulerAngles;
        euler.y = angle;
        transform.localEulerAngles = euler;
    }
   

    #region 镜头灰化效果  角色死亡使用

    /// <summary>
    /// 开始镜头灰化效果
    /// </summary>
    /// <param name="time"></param>
    public void UseCameraGray(float time)
    {
        // Fades the gray target to 1 over time. CancelCameraGray fades it back to 0.
        mCameraEffects.CameraGray(time, 1f);
    }

    /// <summary>
    /// 取消角色灰化效果
    /// </summary>
    /// <param name="time"></param>
    public void CancelCameraGray(float time)
    {
        mCameraEffects.CameraGray(time, 0f);
    }

    #endregion

    /// <summary>
    /// 使用镜头遮罩模糊
    /// </summary>
    /// <param name="mask"></param>
    public void UseCameraBlur(LayerMask mask)
    {
        mCameraEffects.CameraBlur(true, mask);
    }

    public void CancelCameraBlur()
    {
        // The mask is unused when the blur is turned off, so an empty one is passed.
        mCameraEffects.CameraBlur(false, new LayerMask());
    }

    public void UseCameraHeatBlur(CameraHeatBlurCfg cfg)
    {
        mCameraEffects.CameraHeatBlur(cfg);
    }

    public void SetCameraEnable(bool value)
    {
        if (reallyCamera != null)
        {

            if (value)
            {
                // Restores the mask saved by the last call with false. Before any such call, mMask
                // is 0.
                reallyCamera.cullingMask = mMask;
            }
            else
            {
                mMask = reallyCamera.cullingMask;
                // The camera stays enabled but renders no layers.
                reallyCamera.cullingMask = 0;
            }
        }
    }
    int mMask;
}
