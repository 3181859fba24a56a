using UnityEngine;

/// <summary>
/// Blur of the whole picture along lines out from the screen centre, as in a rush forward. It is
/// switched on with its settings and dies down over time seconds, then switches itself off.
/// </summary>
public class CameraDirectBlur : CameraEffectBase
{
    /// <summary>
    /// Seconds until the blur has gone.
    /// </summary>
    public float time = 1;
    /// <summary>
    /// How far each pixel is smeared.
    /// </summary>
    public float dist = 1;
    public float strength = 1;
    /// <summary>
    /// The picture is blurred at 1/textureScale of the screen size.
    /// </summary>
    public int textureScale = 1;

    float mElapsed;

    void Awake()
    {
        shader = shader != null ? shader : ResourcesService.LoadShader("ImageEffects/DirectBlur");
        if (!CheckSupport())
        {
            Destroy(this);
            return;
        }
        MakeMaterial();
        SetSuitableFormat();
    }

    void OnEnable()
    {
        mElapsed = 0;
    }

    void Update()
    {
        mElapsed += Time.deltaTime;
        if (mElapsed >= time)
        {
            enabled = false;
        }
    }

    protected void OnRenderImage(RenderTexture src, RenderTexture dst)
    {
        if (mat == null)
        {
            Graphics.Blit(src, dst);
            return;
        }

        float fade = time > 0 ? Mathf.Clamp01(1 - mElapsed / time) : 0;
        mat.SetFloat("_Dist", dist);
        mat.SetFloat("_Strength", strength * fade);

        int scale = textureScale > 0 ? textureScale : 1;
        RenderTexture rt = RenderTexture.GetTemporary(Screen.width / scale, Screen.height / scale, 0, format);
        Graphics.Blit(src, rt);
        Graphics.Blit(rt, dst, mat);
        RenderTexture.ReleaseTemporary(rt);
    }
}
