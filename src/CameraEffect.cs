/*
 * Drives the camera post-processing effects on request. Motion blur is set to a strength, held for
 * a delay and then faded to zero by a coroutine. Flash, lighting, gray, blur, heat blur and
 * directional blur are each run by setting fields on a component attached to a camera. Several of
 * these methods add that component when the camera lacks it. Fade overlay textures live in a
 * static table indexed by number, shared by all instances; it is filled on Start and filled lazily
 * on first lookup.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using UnityStandardAssets.ImageEffects;
using Object=UnityEngine.Object;

public class CameraEffect : ViewModelBase
{
    /// <summary>
    /// Start reads the MotionBlur from this transform's object, so it must be assigned before Start
    /// runs.
    /// </summary>
    public Transform cameraTransform;
	MotionBlur mMotionBlur;
	/// <summary>
	/// Handle of the running blur coroutine, kept so that a new request stops the old one instead
	/// of both writing blurAmount.
	/// </summary>
	Coroutine motionCo;

	public bool supportsImageEffects
	{
		get
		{
			return SystemInfo.supportsImageEffects;
		}
	}

	void Start()
	{
		mMotionBlur = cameraTransform.gameObject.GetComponent<MotionBlur>();
        InitFadeTure();
	}

	/// <summary>
	/// Holds the blur at amount for delay seconds, then scales it down linearly over outTime and
	/// disables it. For example, with amount 0.8 and outTime 0.5, after 0.25 s the blur is
	/// 0.8*0.25/0.5 = 0.4. When outTime is zero or less, the loop is skipped, so there is no
	/// division by totalTime.
	/// </summary>
	IEnumerator MotionBlurCo(float amount, float delay, float outTime)
	{
		mMotionBlur.enabled = true;
		mMotionBlur.blurAmount = amount;
		yield return new WaitForSeconds(delay);

		float totalTime = outTime;
		while(outTime > 0)
		{
			outTime -= Time.deltaTime;
			mMotionBlur.blurAmount = amount * outTime/totalTime;
			yield return null;
		}
		mMotionBlur.enabled = false;
	}

	public void UseMotionBlur(float amount, float delay, float outTime)
	{
		// Quietly does nothing on hardware without image effects or when the camera has no
		// MotionBlur.
		if(!supportsImageEffects || mMotionBlur == null)
		{
			return;
		}
		if(motionCo != null)
		{
			StopCoroutine(motionCo);
		}
		motionCo = StartCoroutine(MotionBlurCo(amount, delay, outTime));
	}

    /// <summary>
    /// The table is static, so every instance shares it, and each call to InitFadeTure replaces it.
    /// </summary>
    public static  Dictionary<int, Texture2D> mFadeTextures;
    private const string c_FadeTextRoot = "UI/CameraTextures/Fadetexture";

    private static void InitFadeTure()
    {
        mFadeTextures = new Dictionary<int, Texture2D>();
        // The loop runs only for index 0, so only root + "0" is loaded. A texture that fails to
        // load gets no entry, and lookups for it then return null.
        for (int index = 0; index < 1; index++)
        {
            string texturename = c_FadeTextRoot + index;
            Texture2D texture = ResourcesService.Load<Texture2D>(texturename, null, false);
            if (texture != null)
                mFadeTextures.Add(index, texture);

        }
    }

    private static Texture2D GetFadeTexture(int id)
    {
        if (mFadeTextures == null)
        {
            InitFadeTure();
        }
        if (mFadeTextures.ContainsKey(id))
        {
            return mFadeTextures[id];
        }
        return null;
    }

    /// <summary>
    /// A negative mode sends a null texture. CameraFlash is not added here, so the camera must
    /// already carry one. If the flash is already enabled, setting enabled does not rerun OnEnable,
    /// so its elapsed time is not reset.
    /// </summary>
    void FadeCameraCo(int mode, float amount, float time, Camera camera)
    {
        Texture2D t = null;
        if (mode >= 0)
        {
            t = GetFadeTexture(mode);
        }
        CameraFlash o = camera.GetComponent<CameraFlash>();
        o.Tex = t;
        o.time = time;
        o.amount = amount;
        o.enabled = true;
        t = null;
    }

    public void Fade(int mode, float amount, float time, Camera camera)
    {
        FadeCameraCo(mode, amount, time, camera);
    }

    public void CancelFade(Camera camera)
    {
        // Disabling runs CameraFlash.OnDisable, which zeroes its elapsed time so the next Fade
        // starts from the beginning.
        CameraFlash o = camera.GetComponent<CameraFlash>();
        if (o != null)
        {
            o.enabled = false;
        }
    }

    void LightingCo(float time, float amount, Color color, Camera camera,CameraLighting l)
    {       
        l.amount = amount;
        l.time   = time;
        l.enabled = true;
        l.color =  color;
       
    }
    public void Lighting(float time, float amount,Color color, Camera camera)
    {
        CameraLighting l = camera.GetComponent<CameraLighting>();

        // Init runs before the parameters are set, so the values written in LightingCo are not
        // reset by it.
        l.Init();
       
        LightingCo(time, amount,color, camera,l);
    }

    public void CameraGray(float time, float dest)
    {
        CameraGray gray = CameraService.mainCamera.reallyCamera.GetComponent<CameraGray>();
        // The component is added on first use, so later calls reuse the same CameraGray.
        if (!gray)
        {
            gray = CameraService.mainCamera.reallyCamera.gameObject.AddComponent<CameraGray>();
        }
        gray.SetParam(time, dest);
    }

    public void CameraBlur(bool enable,LayerMask mask)
    {
        // Uses the story camera rather than the main camera. The mask is only applied when
        // enabling; disabling keeps the old setting.
        Camera camera = StoryBaseService.currCamera;
     
        var blur = camera.GetComponent<CameraBlur>();
        if (blur == null) blur = camera.gameObject.AddComponent<CameraBlur>();
        if (true == enable)
            blur.SetCameraBlur(mask);
        blur.enabled = enable;
    }

    public void CameraHeatBlur(CameraHeatBlurCfg cfg)
    {
        // Returns without effect when there is no main camera or it has no real camera.
        if (null == CameraService.mainCamera ||
            null == CameraService.mainCamera.reallyCamera)
            return;

        CameraHeatBlur blur = CameraService.mainCamera.reallyCamera.GetComponent<CameraHeatBlur>();
        if (!blur)
        {
            blur = CameraService.mainCamera.reallyCamera.gameObject.AddComponent<CameraHeatBlur>();
        }
        blur.ApplyCfg(cfg);
        blur.enabled = true;
    }

    public void DirectBlur(float time, float dis, float strength, int textureScale)
    {
        if (null == CameraService.mainCamera ||
            null == CameraService.mainCamera.reallyCamera)
            return;

        CameraDirectBlur blur = CameraService.mainCamera.reallyCamera.GetComponent<CameraDirectBlur>();
        if (!blur)
        {
            blur = CameraService.mainCamera.reallyCamera.gameObject.AddComponent<CameraDirectBlur>();
        }

        blur.time = time;
        blur.dist = dis;
        blur.strength = strength;
        blur.textureScale = textureScale;
        blur.enabled = true;
    }

    public static void ClearUnvalidRef()
    {
        // The call acts on the shared static table, so it affects every instance.
        CollectionsHelper.ClearUnvalidRefValue<int, Texture2D>(mFadeTextures);
    }
}
