/*
 * A looping full-screen fade: it blits the screen through a material that gets an overlay texture
 * and a strength that shrinks as the time in each cycle passes.
 */
using UnityEngine;

public class CameraFade : CameraEffectBase {
    public float time;
    public float amount;

    public Texture Tex { get; set; }
    float realtime;
    // Use this for initialization
    void Start()
    {
        if (shader == null)
        {
            // Loads the shader by name when none was assigned in the inspector.
            shader = ResourcesService.LoadShader("CamraFade");
        }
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

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    void Update()
    {
        if (realtime < time)
        {
            realtime += Time.deltaTime;
        }
        else
        {
            // Wraps back to zero after reaching time, so the fade repeats while the component is
            // enabled.
            realtime = 0;
        }
    }

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        mat.SetTexture("_Tex",Tex);
        // The strength falls from amount toward zero over each cycle; with amount 1, time 2 and
        // realtime 0.5 it is 1*(2-0.5)/2 = 0.75.
        mat.SetFloat("timeduration", (float)amount * (time - realtime) / time);
        Graphics.Blit(source, destination, mat);
    }
}
