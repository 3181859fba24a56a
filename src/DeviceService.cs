/*
 * Detects device capability at startup and applies the graphics settings that follow from it and
 * from the player's options. Awake records the screen size in landscape order. Start then reads
 * shader level and depth-texture support, classifies screen size and device level, sets default
 * shader keywords and hooks OnSceneChanged to ZoneService's scene-loaded event. After each scene
 * load, the scene's fog flag is kept and combined with the player's fog option, and the player's
 * texture detail level is applied as the quality level. Other static methods toggle water edge
 * blending, shader LOD, resolution scaling and frame rate, and Update feeds two looping time
 * values to all shaders.
 */
using UnityEngine;

public class DeviceService : Singleton<DeviceService>
{
    static int shaderModel;
    static bool depth_Support;
    public static int ShaderModel { get { return shaderModel; } }
    public static bool Depth_Support { get { return depth_Support; } }
    /// <summary>
    /// These defaults stay in place until Start recomputes level. Resolution changes only through
    /// SetScreenResolute.
    /// </summary>
    static DeviceLevel level = DeviceLevel.High;

    static DeviceResolution resolution = DeviceResolution.High;

    static ScreenSize screensize;

    public delegate void OnSetResolute(int x, int y);
    /// <summary>
    /// UpdateResolute_zsy invokes this with the scaled width and height. ClearUnvalidRef replaces
    /// it with the result of DelegateHelper.ClearNullTarget.
    /// </summary>
    public static OnSetResolute onSetResolute;

    static ScreenCamera mScreenCamera;

    static int screenX;
    static int screenY;

    static bool gFog;

    /// <summary>
    /// Both are -1 until Awake runs. After that, width holds the longer screen side and height the
    /// shorter one.
    /// </summary>
    static int gOrgWidth = -1;
    static int gOrgHeight = -1;

    public static DeviceLevel Device_Level
    {
        get { return level; }
    }

    public static DeviceResolution Device_Resolution
    {
        get { return resolution; }
    }

    public static ScreenSize Screen_Size { get { return screensize; } }

    public static int orgWidth { get { return gOrgWidth; } }
    public static int orgHeight { get { return gOrgHeight; } }


    void Awake()
    {
		int width = Screen.width;
		int height = Screen.height;
        // Stores the longer side as width whatever the orientation, so a 1080x2340 screen gives
        // orgWidth 2340 and orgHeight 1080 and later scaling works on landscape sizes.
        if(width > height)
        {
            gOrgWidth = width;
            gOrgHeight = height;
        }
        else
        {
            gOrgWidth = height;
            gOrgHeight = width;
        }
    }

    void Start()
    {
        shaderModel = SystemInfo.graphicsShaderLevel;
        depth_Support = SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.Depth);
        CalculateScreenSize();
        CalculateDeviceLevel();
        InitShaderKeyWord();
        ZoneService.onSceneEndLoadEvts += OnSceneChanged;
    }

    void OnSceneChanged()
    {
        // 场景中修改了场景的Fog属性，这里将场景Fog属性引导到玩家设置属性上
        gFog = RenderSettings.fog;
        SetFog(LocalDataService.gGameOption.fog);

        int qlvl = LocalDataService.gGameOption.textureDetailLvl;
        SetQuality(qlvl);
    }


    // 当CameraService打开相机发生变化时更新设置
    public static void OnShowCameraChange()
    {
        // Depth rendering follows the active camera. The previous camera's depth texture is turned
        // off, and Depth is added to the current camera's flags while keeping any other flags it
        // had.
        if(CameraService.useDepth)
        {
            if(CameraService.lastOpenCamera != null)
                CameraService.lastOpenCamera.depthTextureMode = DepthTextureMode.None;
            if(CameraService.currOpenCamera != null)
                CameraService.currOpenCamera.depthTextureMode |= DepthTextureMode.Depth;
        }
    }

    void CalculateScreenSize()
    {
        // The thresholds compare the pixel count. For example, 1280x720 gives 921600, below the
        // first bound, so s720P; counts at or above the second bound give s2K.
        if (Screen.width * Screen.height < 2073600)
        {
            screensize = ScreenSize.s720P;
        }
        else if (Screen.width * Screen.height < 3686400)
        {
            screensize = ScreenSize.s1080P;
        }
        else
        {
            screensize = ScreenSize.s2K;
        }
    }
    void InitShaderKeyWord()
    {
        // 关闭场景静态光照效果
        Shader.EnableKeyword("Light_Off");
        Shader.DisableKeyword("Light_On");
        Shader.EnableKeyword("WATER_EDGEBLEND_ON");
        Shader.DisableKeyword("WATER_EDGEBLEND_OFF");
        // 默认开启场景设计师的Lightmap效果
        // 打开Lightmap消耗内存和性能
        Shader.EnableKeyword("LIGHTMAP_ON");
        Shader.DisableKeyword("LIGHTMAP_OFF");
        // 关闭灰阶效果，避免颜色计算造成偏移
        Shader.DisableKeyword("Use_Gray");
    }

    void CalculateDeviceLevel()
    {
        // Shader level 45 gives High, 35 gives Middle and 30 gives Low. After that, any device
        // without depth texture support or with under 512 MB of graphics memory drops to Low
        // regardless.
        if (shaderModel > 41)
        {
            level = DeviceLevel.High;
        }
        else if (shaderModel > 30)
        {
            level = DeviceLevel.Middle;
        }
        else
        {
            level = DeviceLevel.Low;
        }

        if (!depth_Support || SystemInfo.graphicsMemorySize < 512)
        {
            level = DeviceLevel.Low;
        }
    }

    static void SetGlobalShaderLevel(int lvl)
    {
        // 设置全局Shader LOD减少显存消耗(甚至能提高帧率，一直不能解释全局显存降低后提升帧率的原因)
        // https://docs.unity3d.com/ScriptReference/Shader-globalMaximumLOD.html
        int l = (lvl + 1) * 50 + 100;
        Shader.globalMaximumLOD = l;
    }

    public static void UpdateQuality(int lvl)
    {
        SetGlobalShaderLevel(lvl);
    }


    public static void SetScreenResolute(DeviceResolution res)
    {
        // Only records the new resolution. The screen itself is resized by the UpdateResolute
        // methods.
        if (resolution == res)
            return;

        resolution = res;
    }

    static void UpdateResolute_zsy()
    {
        float rate = 1;
        switch (resolution)
        {
            case DeviceResolution.Low:
                rate = 0.6f;
                break;
            case DeviceResolution.Middle:
                rate = 0.8f;
                break;
            case DeviceResolution.High:
                rate = 1f;
                break;
            default:
                break;
        }

        // Truncates toward zero, so a 2340x1080 original at Low (0.6) becomes 1404x648. The rate
        // is also stored in FGInputProvider.screenRat.
        var width = (int)(gOrgWidth * (rate));
        var height = (int)(gOrgHeight * (rate));

        if (onSetResolute != null)
        {
            onSetResolute((int)width, (int)height);
        }

        FGInputProvider.screenRat = rate;
    }

    static void UpdateResolute_veldelio()
    {
        float rate = 1;
        switch (resolution)
        {
            case DeviceResolution.Low:
                rate = 0.7f;
                break;
            case DeviceResolution.Middle:
                rate = 0.85f;
                break;
            case DeviceResolution.High:
                rate = 1f;
                break;
            default:
                break;
        }

        // Adding 0.5 rounds to the nearest pixel. A 2340x1080 original at Middle (0.85) gives
        // 1989x918, and Screen.SetResolution keeps the current fullscreen mode.
        int width = (int)(gOrgWidth * (rate) + 0.5f);
        int height = (int)(gOrgHeight * (rate) + 0.5f);

        Screen.SetResolution(width, height, Screen.fullScreen);
    }
    public static void SetWaterBlend(bool enable)
    {
        // Edge blending needs a depth texture, so without depth support or an open camera the
        // request becomes a disable.
        if (!depth_Support || CameraService.currOpenCamera == null)
        {
            enable = false;
        }

        // Nothing changes during a cutscene, not even a disable request.
        if (StoryBaseService.cutSceneIsPlaying)
            return;

        if (enable)
        {
            Shader.EnableKeyword("WATER_EDGEBLEND_ON");
            Shader.DisableKeyword("WATER_EDGEBLEND_OFF");
            if (CameraService.currOpenCamera != null)
            {
                // Enabling raises the near clip plane to 2 and adds the Depth flag. Disabling
                // restores 0.01 and clears every depth texture mode on the camera.
                CameraService.currOpenCamera.nearClipPlane = 2f;
                CameraService.currOpenCamera.depthTextureMode |= DepthTextureMode.Depth;
            }
        }
        else
        {
            Shader.EnableKeyword("WATER_EDGEBLEND_OFF");
            Shader.DisableKeyword("WATER_EDGEBLEND_ON");
            if (CameraService.currOpenCamera != null)
            {
                CameraService.currOpenCamera.nearClipPlane = 0.01f;
                CameraService.currOpenCamera.depthTextureMode = DepthTextureMode.None;
            }
        }
    }

    // 当带雾效的场景卡顿时关闭雾
    public static void SetFog(bool open)
    {
        // Fog shows only if the scene had fog when it was last loaded and the player allows it. A
        // scene without fog stays without it even when open is true.
        RenderSettings.fog = gFog && open;
    }

    public static void SetQuality(int lvl)
    {
        // lvl is 1-based. 1 maps to quality 0 with a 30 fps cap and 2 maps to quality 1 with a 40
        // fps cap. 3 or higher maps to 2 or 3, which use vsync with no frame-rate target, and 0 or
        // below also maps to quality 0.
        lvl = Mathf.Clamp(lvl - 1, 0, 3);
        QualitySettings.SetQualityLevel(lvl);
        // 控制锁屏
        // https://docs.unity3d.com/ScriptReference/QualitySettings-vSyncCount.html
        QualitySettings.vSyncCount = 0;

        int fps = 60;
        switch(lvl)
        {
            case 0:
                fps = 30;
                QualitySettings.vSyncCount = 0;
                Application.targetFrameRate = fps;
                break;
            case 1:
                fps = 40;
                QualitySettings.vSyncCount = 0;
                Application.targetFrameRate = fps;
                break;
            default:
                fps = 60;
                QualitySettings.vSyncCount = 1;
                Application.targetFrameRate = -1;
                break;
        }
    }

    public static Transform SetLightSwitch(Transform tra = null)
    {
        // Returns the controlled actor's transform when there is one, and tra otherwise.
        if (ZoneService.ctrlledActor != null)
        {
            Transform TraTmp = ZoneService.ctrlledActor.transform;

			return TraTmp;
        }

        return tra;

    }

    public static RenderTextureFormat GetUseableFormat()
    {
        // Prefers ARGBFloat and falls back to ARGB1555 when the device lacks it.
        if (SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.ARGBFloat))
            return RenderTextureFormat.ARGBFloat;
        else
            return RenderTextureFormat.ARGB1555;
    }

    float timeNow = 0;
    float timeCircleNow = 0;
    void Update()
    {
        // _FixedTime wraps by subtracting 30, so the leftover fraction carries over.
        // _FixedCircleTime instead snaps to 0 once it reaches 2π, dropping the remainder.
        timeNow += Time.deltaTime;
        if (timeNow >= 30)
            timeNow -= 30;
        timeCircleNow += Time.deltaTime;
        if (timeCircleNow >= Mathf.PI * 2)
            timeCircleNow = 0;

        Shader.SetGlobalFloat("_FixedTime", timeNow);
        Shader.SetGlobalFloat("_FixedCircleTime", timeCircleNow);
    }

    void AdjustGameOption()
    {
        var ds = new DeviceSettings();

        ds.ApplyByDef();
    }

    public static void ClearUnvalidRef()
    {
        onSetResolute = (OnSetResolute)DelegateHelper.ClearNullTarget(onSetResolute);
    }
}
