/*
 * Draws a projected shadow: projectcamera renders into a 512x512 depth RenderTexture, and a
 * projector material built from the loaded shader receives that texture and shadowcolor. Open
 * creates the texture and the material only once but re-sends the color and texture on every call.
 * Close deactivates the object and releases the texture while keeping it, and OnDestroy destroys
 * both.
 */
using UnityEngine;

public class ProjectShadow : MonoBehaviour {
	public Projector projector;
	public Camera projectcamera;
	public Color shadowcolor;

	Transform					mTarget;
	RenderTexture				mTexture;
	RenderTextureFormat			mFormat;
	Material					mMaterial;

	public void SetFollowTarget(Transform target, Vector3 offset, Quaternion  rotate){
		// A null target is ignored; otherwise this object becomes a child of the target with the
		// given local offset and rotation.
		if (target != null){
			mTarget = target;
			this.transform.parent = mTarget;
			this.transform.localPosition = offset;
			this.transform.localRotation = rotate;
		}
	}

	void Awake () {
		this.enabled = true;
	}
	
	void Start () {
        projectcamera.enabled = true;
        Open();
    }
	
	void OnDestroy (){
		Destroy(mMaterial);
		Destroy(mTexture);
	}

    [ContextMenu("open")]
    public void Open (){
        this.gameObject.SetActive(true);
		if (mTexture == null){
			mFormat						= RenderTextureFormat.Depth;
			mTexture					= new RenderTexture(512, 512, 16, mFormat);
			mTexture.name				= "ShaderTexture";
			projectcamera.targetTexture = mTexture;
		}
		if (mMaterial == null) {
			mMaterial					= new Material(ResourcesService.LoadShader ("ImageEffects/ProjectShadow"));
			projector.material			= mMaterial;
		}

		mMaterial.SetColor ("_ShadowColor", shadowcolor);
		mMaterial.SetTexture ("_ShadowTex", mTexture);
	}
	
	public void Close(){
		this.gameObject.SetActive(false);
		if (mTexture != null) {
			mTexture.Release ();
		}
	}
}
