/*
 * A one-shot screen flash. Enabling it starts a timer that counts up to time and then disables the
 * component. Each rendered frame blits through a material with an overlay texture and a "dir"
 * strength that ramps in at the start and out at the end.
 */
using UnityEngine;

public class CameraFlash : CameraEffectBase
{
    public float time;
    public float amount;
    public Texture2D Tex { get;  set; }
    float realtime;
    // Use this for initialization
    void Start()
    {
        if (!CheckSupport())
        {
            Destroy(this);
        }
        MakeMaterial();
    }

    //Called when camera effect was enabled
    void OnEnable()
    {
        realtime = 0;
    }
    void OnDisable()
    {
        realtime = 0;
        this.enabled = false;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    void Update()
    {
        if (realtime < time)
        {

            // While the game is paused by a zero time scale, it uses unscaled time so the flash
            // still finishes.
            if (Time.timeScale == 0)
            {
                realtime += Time.unscaledDeltaTime;
            }
            else
            {
                realtime += Time.deltaTime;
            }
        }
        else
        {
            realtime = 0;
            this.enabled = false;
        }
    }

    protected void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        mat.SetTexture("_Overlay", Tex);
        // Ramp in during the first 0.5 s: dir is realtime*amount*3, capped at amount after 1/3 s.
        // With amount 1 and realtime 0.2, dir is 0.6.
        if (realtime <= 0.5f)
        {
            if (realtime * 3 > 1)
            {
                mat.SetFloat("dir", (float)amount);
            }
            else
            {
                mat.SetFloat("dir", realtime * (float)amount * 3);
            }
        }
        // Ramp out over the last 0.8 s: with 0.4 s left, dir is 0.4*1.5*amount = 0.6. This check
        // runs second, so it wins when a short flash falls in both windows. In frames outside both
        // windows, dir keeps its last value.
        if ((time - realtime) <= 0.8f)
        {
            if ((time - realtime) * 1.5f > 1)
            {
                mat.SetFloat("dir", (float)amount);
            }
            else
            {

                mat.SetFloat("dir", (time - realtime) * (float)amount * 1.5f);
            }
        }
        Graphics.Blit(source, destination, mat);
    }
}
