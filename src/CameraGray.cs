/*
 * Fades the screen toward gray over time, for use when a character dies. Start loads the DeathGray
 * shader and builds the material, or removes the component if the platform can't run it. SetParam
 * sets a target and a duration and enables the component. Update then lerps timeduration from its
 * value at that call toward the target. OnRenderImage passes the current value to the shader and
 * blits.
 */
using UnityEngine;

/*
 * 职责：镜头灰化效果，角色死亡使用
*/
public class CameraGray: CameraEffectBase
{
    public CameraGray() { }

    // Creates a private material used to the effect
    void Start()
    {
        shader = ResourcesService.LoadShader("ImageEffects/DeathGray");
        if (!CheckSupport())
        {//不支持该效果的处理
            Destroy(this);
            return;
        }
        MakeMaterial();
    }

    // Called by camera to apply image effect
    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        // A half-size temporary texture is bound as _MainTex for the pass and given back to the
        // pool right after the blit.
        RenderTexture renderTexture = RenderTexture.GetTemporary(Screen.width / 2, Screen.height / 2, 16, DeviceService.GetUseableFormat());
        mat.SetTexture("_MainTex", renderTexture);
        mat.SetFloat("_timeduration", timeduration);

        Graphics.Blit(source, destination, mat);

        RenderTexture.ReleaseTemporary(renderTexture);
    }

    void Update()
    {
        mDelta += Time.deltaTime;
        // Lerp clamps its factor to 0..1, so the value holds at mDest once mDelta passes mTime.
        // For example, SetParam(2, 1) starting from 0 gives 0.5 after one second.
        timeduration = Mathf.Lerp(mStart, mDest, mDelta / mTime);
    }

    /// <summary>
    /// 设置表现参数
    /// </summary>
    /// <param name="time"></param>
    /// <param name="dest"></param>
    public void SetParam(float time, float dest)
    {
        mTime = time;
        mDelta = 0;
        // Starting from the current value lets a new call, such as a cancel partway through,
        // continue from where the last fade stopped instead of jumping.
        mStart = timeduration;
        mDest = dest;
        enabled = true;
    }

    float mTime;
    float mDelta;
    float mStart;
    float mDest;

    private float timeduration = 0f;
}
