/*
 * Applies an HDR post effect. Start loads the HDR shader only when none was assigned, builds the
 * material and picks a suitable format. Each rendered frame pushes intensity to the shader and
 * blits.
 */
using UnityEngine;

/// <summary>
/// HDR效果
/// </summary>
public class CameraHDR : CameraEffectBase
{    
    /// <summary>
    /// The 0..3 range is enforced only by the Inspector slider.
    /// </summary>
    [Range(0, 3)]
    public float intensity;

    void Start()
    {
        if (shader == null)
        {
            shader = ResourcesService.LoadShader("ImageEffects/HDR");
        }

        if (!CheckSupport())
        {
            Destroy(this);
        }

        MakeMaterial();
        SetSuitableFormat();
    }

    // Called by camera to apply image effect
    void OnRenderImage(RenderTexture src, RenderTexture dst)
    {
        mat.SetFloat("Intensity", intensity);

        Graphics.Blit(src, dst, mat);
    }
}
