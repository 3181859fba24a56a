/*
 * Drives one AudioSource as a small state machine (idle, playing, pausing) that plays single
 * non-looping clips and fades volume with DOTween for pause, resume and stop. Each public call
 * changes state at once, while a fade with a callback finishes the real pause or stop later.
 * KillTweener runs first so a newer request cancels a pending pause or stop. A check every 0.1 s
 * restarts the source when state says playing but the source is silent.
 */
using UnityEngine;
using System;
using DG.Tweening;

public class AudioModel : ModelBase 
{

	public enum AudioState
	{
		idle		= 0,
		playing		= 1,
		pausing		= 2,
	}
	/// <summary>
	/// 音频播放器。
	/// </summary>
	public AudioSource audioSrc;
	/// <summary>
	/// 音量。
	/// </summary>
	public float volume = 1f;
	/// <summary>
	/// 是否静音。
	/// </summary>
	public bool mute;
	/// <summary>
	/// 发声的时间。0为马上，-1为剩余时间减一次淡出的时间。
	/// </summary>
	public float fadeInTime = 0.3f;
	/// <summary>
	/// 播放到什么时候可以开始淡出。-1为剩余时间低于一次淡出的时间。
	/// </summary>
	public float fadeOutTime = 0.3f;
	/// <summary>
	/// 播放结束的判断时间。
	/// </summary>
	public float completeForward = 0.4f;
	/// <summary>
	/// 闲逸的最小时间(一次播放完成后，间隔多久之后可以播放下一次)。
	/// </summary>
	public float idleMin = 3f;
	/// <summary>
	/// 闲逸的最大时间(一次播放完成后，间隔多久之后可以播放下一次)。
	/// </summary>
	public float idleMax = 6f;

	private Tweener mTweener;

	#region 属性

	public AudioClip clip { get { return audioSrc != null ? audioSrc.clip : null; } }
	public AudioState state { private set; get; }
	public bool isIdle { get { return state == AudioState.idle; } }
	public bool isPlaying { get { return state == AudioState.playing; } }
	public bool isPausing { get { return state == AudioState.pausing; } }

	public float length { get { return clip != null ? clip.length : 0; } }
	public float time { get{return audioSrc != null ? audioSrc.time : 0;} set{ if ( audioSrc != null ) audioSrc.time = value;} }
	public float remainTime { get{ return length - time; } }
	/// <summary>
	/// True when idle; while playing, true once remaining time is at most completeForward, e.g. a
	/// 10 s clip at 9.7 s leaves 0.3 ≤ 0.4; false while paused or when the source is not playing.
	/// </summary>
	public bool completed
	{
		get
		{
			switch ( state )
			{
			case AudioState.playing:
				if ( audioSrc != null )
				{
					if ( audioSrc.isPlaying )
					{
						return completeForward >= remainTime;
					}
					else
					{
						return false;
					}
				}
				return false;
			case AudioState.pausing:
				return false;
			default:
				return true;
			}
		}
	}
	/// <summary>
	/// Float Random.Range, so e.g. idleMin 3 and idleMax 6 yield any value from 3 to 6.
	/// </summary>
	public float randomIdle { get { return UnityEngine.Random.Range ( idleMin, idleMax ); } }

	#endregion

	#region Unity接口

	void Awake ()
	{
		// Calls CheckPlaying by name after 0.1 s and then every 0.1 s for the object's life.
		InvokeRepeating ( "CheckPlaying", 0.1f, 0.1f );
	}

	void CheckPlaying()
	{
		if (audioSrc == null)
		{
			return;
		}

		if ( isPlaying && !audioSrc.isPlaying )
		{
			// If the source stopped on its own, e.g. at the clip's end, while state is still
			// playing, this plays it again.
			audioSrc.Play();
		}
	}

	#endregion

	#region 内部接口

	private void KillTweener()
	{
		if ( mTweener != null )
		{
			mTweener.Kill ();
			mTweener = null;
		}
	}

	private void AudioTweenTo( float to, float time, TweenCallback completeFunc )
	{
		if ( completeFunc == null )
		{
			audioSrc.DOFade ( to, time );
		}
		else
		{
			// Only fades with a callback are kept, so KillTweener can cancel only those.
			mTweener = audioSrc.DOFade ( to, time ).OnComplete ( completeFunc );
		}
	}

	void OnTweenComplete_pause()
	{
		if ( audioSrc != null )
		{
			audioSrc.Pause();
		}
	}

	void OnTweenComplete_stop()
	{
		if (audioSrc != null)
		{
			audioSrc.Stop();
			// Clearing the clip makes length and remainTime read 0.
			audioSrc.clip = null;
			audioSrc.volume = 0;
		}

		gameObject.SetActive(false);
	}
		
	#endregion

	#region 外部接口

	public void SetMute( bool value )
	{
		mute = value;
		if ( audioSrc != null )
		{
			audioSrc.mute = value;
		}
	}

	public void SetVolume( float value )
	{
		volume = value;
		if ( audioSrc != null )
		{
			audioSrc.volume = value;
		}
	}

	public void Play( AudioClip clip )
	{
		if ( clip == null )
		{
			return;
		}
		state = AudioState.playing;
		KillTweener();
		
		gameObject.SetActive(true);
		audioSrc.UnPause();
		audioSrc.clip = clip;
		audioSrc.time = 0;
		audioSrc.volume = 0;
		audioSrc.volume = volume;
		audioSrc.loop = false;
		audioSrc.Play();
	}

	public void Pause( bool imm )
	{
		if ( !isPlaying )
		{
			return;
		}
		// State changes before the fade ends, so a Resume during the fade-out is accepted and
		// kills the pending pause callback.
		state = AudioState.pausing;
		KillTweener();
		if ( imm )
		{
			if (audioSrc != null)
			{
				audioSrc.Pause();
			}
		}
		else
		{
			AudioTweenTo( 0, fadeOutTime, OnTweenComplete_pause );
		}
	}

	public void Resume( bool imm )
	{
		if ( !isPausing )
		{
			return;
		}
		state = AudioState.playing;
		KillTweener();
		// Unpausing before the fade lets the rising volume be heard.
		audioSrc.UnPause();
		if ( imm )
		{
			if (audioSrc != null)
			{
				audioSrc.volume = volume;
			}
		}
		else
		{
			AudioTweenTo( volume, fadeInTime, null );
		}
	}

	public void Stop( bool imm = false )
	{
		if ( isIdle )
		{
			return;
		}
		state = AudioState.idle;
		KillTweener();
		// With imm the source stops and the object deactivates now; otherwise that happens after
		// fading out over fadeOutTime.
		if ( isPausing || imm )
		{
			OnTweenComplete_stop();
		}
		else
		{
			AudioTweenTo( 0, fadeOutTime, OnTweenComplete_stop );
		}
	}

	#endregion

}
