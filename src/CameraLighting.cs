/*
 * Flashes a colored overlay for time seconds. Update advances realtime and disables the component
 * once realtime passes time. OnRenderImage ramps amount in at the start and fades it out over the
 * second half.
 */
using UnityEngine;

public class CameraLighting : CameraEffectBase
{
    public float time;
    public float amount;
    public Color color;
    float realtime = 0;

	// Use this for initialization
	void Start () {
        if (!CheckSupport())
        {
            Destroy(this);
        }

        MakeMaterial();
        mat.SetColor("_Param", color);
	}
	
    /// <summary>
    /// Resets realtime to zero so the next enable replays the whole flash.
    /// </summary>
    public void Init()
    {
        realtime = 0;
    }

    protected override void OnDestroy()
    {
 	     base.OnDestroy();
    }
	// Update is called once per frame
	void Update () {
        if (realtime < time)
        {
            realtime += Time.deltaTime;
        }
        else
        {
            realtime = 0;
            enabled = false;
        }
    }


    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        // Within the first 0.03 s, amount ramps linearly over the first millisecond and is then
        // held at full.
        if (realtime <= 0.03f)
        {
            if (realtime * 1000 > 1)
            {
                mat.SetFloat("amount", amount);
            }
            else
            {
                mat.SetFloat("amount", realtime*amount*1000);
            }
                
        }
        // Over the second half, the amount falls linearly to zero. Example: with time 0.3 and
        // realtime 0.24, 0.06 / 0.15 gives 0.4 of amount.
        if ((time - realtime) < time*0.5)
        {
            mat.SetFloat("amount",(time - realtime)* amount/(time*0.5f));
        }
           
        
        Graphics.Blit(source, destination, mat);
    }
}
