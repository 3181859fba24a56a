/*
 * Registered with AudioService for its lifetime, so the service can set volume and mute on this
 * GameObject's AudioSource; both setters do nothing without one.
 */
using UnityEngine;

public class SceneAudioView : MonoBehaviour 
{
	private AudioSource mAS;
	void Awake()
	{
		mAS = GetComponent<AudioSource>();
		AudioService._AddSceneAudioView( this );
	}

	void OnDestroy()
	{
		AudioService._RemoveSceneAudioView( this );
	}

	public void UpdateVolume(float v)
	{
		if(mAS != null)
			mAS.volume = v;
	}


	public void SetMute(bool mute)
	{
		if(mAS != null)
			mAS.mute = mute;
	}

}
