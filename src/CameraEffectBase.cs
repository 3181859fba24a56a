/*
 * A base class for full-screen camera effects. It keeps a shader, checks that the shader and
 * platform can run image effects, builds a hidden material from the shader, and picks a render
 * texture format. The material is destroyed along with the component.
 */
using UnityEngine;
using UnityEngine.Rendering;

public class CameraEffectBase : MonoBehaviour
{
    public Shader shader;
    public CameraEffectBase(){}
    protected Material mat;
    protected RenderTextureFormat format;
    public virtual bool CheckSupport()
    {
        if (shader == null)
        {
            return false;
        }
        return shader.isSupported && SystemInfo.supportsImageEffects;
    }

    protected void MakeMaterial()
    {
        // Destroys any earlier material first, so repeated calls do not pile up materials.
        // HideAndDontSave keeps the material out of the hierarchy and out of saved scenes.
        Destroy(mat);
        mat = new Material(shader);
        mat.hideFlags = HideFlags.HideAndDontSave;
    }

    protected void SetSuitableFormat()
    {
        // Uses 16-bit RGB565 when the device supports it, and falls back to the default format
        // otherwise.
        if (SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.RGB565) == true)
        {
            format = RenderTextureFormat.RGB565;
        }
        else
        {
            format = RenderTextureFormat.Default;
        }
    } 
    protected virtual void OnDestroy()
    {
        Destroy(mat);
    }
}
