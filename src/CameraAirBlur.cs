/*
 * Full-screen heat-haze effect that blits each frame through a material given noise, mask and
 * strength, plus a progress value rising from 0 to 1. The component disables itself once progress
 * reaches 1.
 */
using UnityEngine;

public class CameraAirBlur : CameraEffectBase {
	public Texture2D masktex;
	public Texture2D noisetex;
	[Range(0.0f,0.1f)]
	public float blurforce; 
	private float duration = 0f;
	public float timelast = 1f;
	private bool isFirst = true;

	// Use this for initialization
	void Start () 
	{
		if (!CheckSupport()) {
			Destroy(this);
		}
		MakeMaterial();
		isFirst = false;
		Init();
	}
	void OnEnable()
	{
		// The material does not exist before Start runs, so the first OnEnable skips Init.
		if(isFirst)
			return;
		Init();
	}
	void Init()
	{
		mat.SetTexture("_NoiseTex",noisetex);
		mat.SetTexture("_MaskTex",masktex);
		mat.SetFloat("_HeatForce",blurforce);
		duration = 0f;
	}
	// Update is called once per frame
	void Update () 
	{
		// Progress per second is 1/timelast; with timelast 0.5 it ends after 0.5 s.
		duration += Time.deltaTime / timelast;
		if(duration >= 1f)
		{
			this.enabled = false;
		}
	}

	void OnRenderImage(RenderTexture src, RenderTexture dst)
	{
		mat.SetFloat("_duration",duration);
		Graphics.Blit(src,dst,mat);
	}

	protected override void OnDestroy()
	{
		base.OnDestroy ();
	}
}
