/*
 * Blurs the story camera's picture while layers in a given mask are drawn sharp on top by a second
 * camera. SetCameraBlur removes those layers from the story camera and gives them to a child
 * camera copying its settings. OnDisable and OnEnable pass the layers back and forth.
 */
using UnityEngine;

public class CameraBlur : CameraEffectBase {
	[Range(0.0f,1.0f)]
	public float BlurSize = 0.1f;
	private Camera mRoleCamera;
	private Camera mStoryCamera;

	private float timeduration = 0f;

	// Use this for initialization
	void Start () 
	{
		shader = ResourcesService.LoadShader ( "ImageEffects/CameraBlur" );
		if (!CheckSupport()) {
			Destroy(this);
			return;
		}
		SetSuitableFormat();
		MakeMaterial();
	}

	public void SetCameraBlur(LayerMask mask)
	{
		if (mRoleCamera == null)
		{
			mRoleCamera = new GameObject(string.Empty, typeof(Camera), typeof(GUILayer)).GetComponent<Camera>();
		}

		// Inverted mask keeps every other layer; with mask 0b0100 the story camera loses layer 2
		// only.
		int blurMask = ~mask.value;  
		mStoryCamera = StoryBaseService.currCamera;
		mStoryCamera.cullingMask &= blurMask;

		mRoleCamera.CopyFrom(mStoryCamera);
		mRoleCamera.nearClipPlane = 0.5f;
		mRoleCamera.clearFlags = CameraClearFlags.Depth;  
		mRoleCamera.backgroundColor = Color.black;  
		mRoleCamera.cullingMask = mask.value;
		mRoleCamera.enabled = true;
		mRoleCamera.transform.parent = mStoryCamera.transform;
		// Set after CopyFrom so the role camera renders one step later; clearing only depth keeps
		// the blurred picture beneath it.
		mRoleCamera.depth += 1;
		timeduration = 0F;  
	}

	void OnDisable()
	{
		if ( mRoleCamera != null )
		{
			mRoleCamera.enabled = false;
			if ( mStoryCamera != null )
			{
				mStoryCamera.cullingMask |= mRoleCamera.cullingMask;
			}
		}
	}

	void OnEnable()
	{
		if ( mRoleCamera != null && mStoryCamera != null )
		{
			mStoryCamera.cullingMask &= ~mRoleCamera.cullingMask;
			mRoleCamera.enabled = true;
		}
	}

	void Update()
	{
		// Grows to just past 0.1 s and stops, so the value sent as timeduration*10 rises from 0 to
		// about 1.
		if(timeduration < 0.1F)  
		{  
			timeduration += Time.deltaTime;  
		}  
	}

	
	protected override void OnDestroy()
	{
		base.OnDestroy ();
	}
	
	private void OnRenderImage(RenderTexture source, RenderTexture destination)
	{
		// Blur size 0 copies straight through without temporary textures.
		if(BlurSize == 0f)
		{
			Graphics.Blit(source, destination);
			return;
		}
		
		// Half then quarter of the screen, e.g. 1920x1080 gives 960x540 and 480x270.
		RenderTexture rt1 = RenderTexture.GetTemporary(Screen.width / 2, Screen.height / 2, 0, this.format);
		RenderTexture rt2 = RenderTexture.GetTemporary(Screen.width / 4, Screen.height / 4, 0, this.format);
		
		this.mat.SetFloat("_BlurLength", this.BlurSize);
		
		this.mat.SetFloat("_timeduration", this.timeduration*10);
		
		Graphics.Blit(source, rt1);
		
		Graphics.Blit(rt1, rt2, this.mat);
		Graphics.Blit(rt2, rt1, this.mat);
		
		Graphics.Blit(rt1, destination);
		
		// Temporaries are taken and released within each frame.
		RenderTexture.ReleaseTemporary(rt1);
		RenderTexture.ReleaseTemporary(rt2);
	}
}
