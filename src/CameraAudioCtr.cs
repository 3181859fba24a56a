/*
 * Enables or disables the assigned AudioListener and records it in CameraService as current or
 * last; both calls do nothing without one.
 */
using UnityEngine;

public class CameraAudioCtr : MonoBehaviour 
{
	public AudioListener audioListener;

	public void CloseAudioListener()
	{
		if ( audioListener == null )
		{
			return;
		}

		audioListener.enabled = false;
		CameraService.lastOpenAudio = audioListener;
	}

	public void OpenAudioListener()
	{
		if( audioListener==null)
		{
			return ;
		}

		audioListener.enabled = true;
		CameraService.currOpenAudio = audioListener;
	}
}
