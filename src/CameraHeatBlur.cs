/*
 * Drives a heat-haze distortion. timeduration travels from froms toward tos at Speed per second,
 * and the shader's heat force follows that travel. Awake builds the material and calls
 * ApplyParams. ApplyCfg copies a CameraHeatBlurCfg and re-derives the range. OnEnable restarts the
 * run, and Update disables the component once tos is reached.
 */
using UnityEngine;

public class CameraHeatBlur : CameraEffectBase
{
    public Texture2D NoiseTex;
    public Texture2D MaskTex;
    public float Speed = 0.8f;
    public float HeatTime = 0.5f;
    public float HeatForce = 0.3f;
    [Tooltip("大于0的数且不等于tos")]
    public float froms = 1;
    [Tooltip("大于0的数且不等于froms")]
    public float tos = 0.02f;
    private float timeduration = 1;
    private float max;
    private float min;
    private float len;
    private bool isout;

    void Awake()
    {
        shader = shader != null ? shader : ResourcesService.LoadShader("ImageEffects/HeatBlur");
        if (!CheckSupport())
        {
            Destroy(this);
            return;
        }
        MakeMaterial();

        ApplyParams();

    }

    void ApplyParams()
    {
        SetParams();

        // Orders the endpoints and keeps their span. With froms 1 and tos 0.02, max is 1, min is
        // 0.02 and len is 0.98. len is zero when froms equals tos, which the tooltips rule out.
        max = froms > tos ? froms : tos;
        min = froms + tos - max;
        len = max - min;
        timeduration = froms;
        isout = froms > tos;
    }

    void SetParams()
    {
        // Skips the shader setup while no material exists, for example when the shader failed to
        // build.
        if (mat == null)
        {
            return;
        }

        mat.SetTexture("_NoiseTex", NoiseTex);
        mat.SetTexture("_MaskTex", MaskTex);
        mat.SetFloat("_HeatTime", HeatTime);
    }

    void OnEnable()
    {
        timeduration = froms;
        isout = froms > tos;
    }

    void Update()
    {
        // Keeps running while timeduration has not yet passed tos in the direction of travel.
        if ((timeduration > tos && isout) || (timeduration < tos && !isout))
        {
            // When isout is true, timeduration decreases; otherwise it increases.
            timeduration -= isout ? Time.deltaTime * Speed: - Time.deltaTime * Speed;
            // f is the distance from max as a fraction of len. Doubling it and capping at 1
            // reaches full force halfway along the range. Example: after 0.245 s at Speed 0.8,
            // timeduration is 0.804, f is 0.2, doubled to 0.4, so the force is 0.12.
            float f = (max - timeduration) / len;
            f = Mathf.Min(f * 2, 1);
            mat.SetFloat("_HeatForce", f * HeatForce);
        }
        else
        {
            enabled = false;
        }
    }

    protected void OnRenderImage(RenderTexture src, RenderTexture dst)
    {
        if (mat != null)
        {
            mat.SetFloat("_Duration", timeduration);
            Graphics.Blit(src, dst, mat);
        }
    }

    public void ApplyCfg(CameraHeatBlurCfg cfg)
    {
        if (cfg == null)
        {
            return;
        }
        Speed = cfg.Speed;
        NoiseTex = cfg.NoiseTex;
        MaskTex = cfg.MaskTex;
        HeatTime = cfg.HeatTime;
        HeatForce = cfg.HeatForce;
        froms = cfg.froms;
        tos = cfg.tos;

        ApplyParams();
    }
}
