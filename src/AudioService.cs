/*
 * Plays NPC dialog voices and guide voices on two shared AudioSources, and controls the volume and
 * mute state of registered scene audio views. onUpdatedCfgLoaded must run first: it creates both
 * sources from configured prefabs, plus the child transform whose local x position carries the
 * scene volume. All state is static, so the play and fade methods are called without the singleton
 * instance once that setup is done. Guide voices take priority: an NPC voice is not started while
 * a guide voice plays, and a guide voice ducks a playing NPC voice to a quarter of its volume.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine;
using DG.Tweening;

public class AudioService : Singleton<AudioService>, IServiceUpdatedCfg
{
	#region main func
	public void onUpdatedCfgLoaded()
	{
		gNpcAudioSource = ResourcesService.LoadAndInstance<AudioSource>(
			ConstantService.zoneObjectCfg.npcVoiceAudioSrcPrefab, transform, null
		);
        gGuideAudioSource = ResourcesService.LoadAndInstance<AudioSource>(
            ConstantService.zoneObjectCfg.guideVoiceAudioSrcPrefab, transform, null
        );

        if (gNpcAudioSource != null)
        {
            // The prefab's own volume is kept as the full level that fades scale from; for
            // example, a full level of 0.8 becomes 0.2 when ducked.
            gNpcOriginVolume = gNpcAudioSource.volume;
        }

        if (gGuideAudioSource != null)
        {
            gGuideOriginVolume = gGuideAudioSource.volume;
        }

        // The child's local x position serves as the scene volume value, so DOTween can animate it
        // with DOLocalMoveX.
        GameObject audioVolumeCtrl = GoHelper.CreateGameObject(transform, "SceneAudioVolumeCtrl");
        gSceneAudioVolumeCtrl = audioVolumeCtrl.transform;
	}

    void onReturnToLogin()
    {
        // Clearing the id means the next NPC voice is not treated as a repeat of one heard before
        // returning to login.
        gLastNpcId = 0;
    }
	#endregion

    #region accompany
    static float gNpcOriginVolume = 1;
    static float gGuideOriginVolume = 1;

    static AudioSource gNpcAudioSource = null;
    static AudioSource gGuideAudioSource = null;

    /// <summary>
    /// Remembered so that a request for the same NPC or the same guide path while its voice is
    /// still playing is ignored instead of restarting it.
    /// </summary>
    static int gLastNpcId = 0;
    static string gLastGuideVoicePath = null;

    public static void PlayNpcDialogVoice(NPCDialogModel npc)
    {
        if (!LocalDataService.gGameOption.playEffect)
        {
            return;
        }

        if (npc == null || npc.dialogVoices == null || npc.dialogVoices.Count <= 0)
        {
            return;
        }

        if (gNpcAudioSource == null)
        {
            return;
        }

        // If the same NPC is still speaking, its voice is kept. A different NPC falls through and
        // cuts the current clip in the load callback.
        if (gNpcAudioSource.isPlaying && npc.cfgId == gLastNpcId)
        {
            return;
        }

        // NPC voices wait out a playing guide voice entirely.
        if (gGuideAudioSource != null && gGuideAudioSource.isPlaying)
        {
            return;
        }

        // Stored before the clip is chosen, so an empty pick below still counts as this NPC's
        // turn.
        gLastNpcId = npc.cfgId;

        string voiceName = MathfHelper.RandomList(npc.dialogVoices);
        if (string.IsNullOrEmpty(voiceName))
        {
            return;
        }

        // Tweens the NPC volume over 0.2 s to a quarter of the recorded level while a guide voice
        // plays, and otherwise back to the full level, undoing an earlier duck.
        if (gGuideAudioSource != null && gGuideAudioSource.isPlaying)
        {
            gNpcAudioSource.DOFade(gNpcOriginVolume / 4, 0.2f);
        }
        else
        {
            gNpcAudioSource.DOFade(gNpcOriginVolume, 0.2f);
        }

        // Captured now rather than in the callback, so the voice plays where the camera was
        // looking when it was requested, even if loading takes a while.
        Vector3 playSoundPos = CameraService.mainCameraLookAtPosition;
        voiceName = LanguageService.resRootPath + "DialogSound/" + voiceName;

        PoolService.RequestAudioAsync(
             voiceName,
             delegate (ResPool pool) 
             {
                 if (pool != null)
                 {
                     AudioClip clip = pool.asAudioClipAsset;
                     if (clip != null)
                     {
                        gNpcAudioSource.transform.position = playSoundPos;
                        // Stopping before PlayOneShot keeps a previous NPC clip from overlapping
                        // the new one.
                        gNpcAudioSource.Stop();                        
                        gNpcAudioSource.PlayOneShot(clip);
                     }
                 }
             }
        );
    }

    public static void PlayGuideVoice(string path)
    {
        if (!LocalDataService.gGameOption.playEffect)
        {
            return;
        }

        if (gGuideAudioSource == null)
        {
            return;
        }

        // Only a repeat of the playing path, compared case-insensitively, is skipped; a different
        // path interrupts the current guide voice.
        if (gGuideAudioSource.isPlaying)
        {
            if (string.Equals(gLastGuideVoicePath, path, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
        }

        gLastGuideVoicePath = path;

        // Ducks a playing NPC voice to a quarter of its volume over 0.2 s; PlayNpcDialogVoice
        // fades it back up on its next call.
        if (gNpcAudioSource != null && gNpcAudioSource.isPlaying)
        {
            gNpcAudioSource.DOFade(gNpcOriginVolume / 4, 0.2f);
        }

        path = LanguageService.resRootPath + "DialogSound/" + path;

        PoolService.RequestAudioAsync(
             path,
             delegate (ResPool pool) 
             {
                 if (pool != null)
                 {
                     AudioClip clip = pool.asAudioClipAsset;
                     if (clip != null)
                     {
                        gGuideAudioSource.Stop();
                        gGuideAudioSource.PlayOneShot(clip);
                     }
                 }
             }
        );
    }
    #endregion

    #region scene audio
    static List<SceneAudioView> gSceneAudios = new List<SceneAudioView>();
    public static void _AddSceneAudioView(SceneAudioView view)
    {
        gSceneAudios.Add(view);
    }

    public static void _RemoveSceneAudioView(SceneAudioView view)
    {
        gSceneAudios.Remove(view);
    }

    static bool gSceneAudioMute = false;
    static float gSceneAudioVolume = 1;
    public static void SetSceneAudioMute(bool mute)
    {
        if (gNpcAudioSource != null)
        {
            gNpcAudioSource.mute = mute;
        }

        if (gGuideAudioSource != null)
        {
            gGuideAudioSource.mute = mute;
        } 

        // Walks the registered views from the end and skips null entries.
        for (int i = gSceneAudios.Count - 1; i >= 0; --i)
        {
            SceneAudioView audio = gSceneAudios[i];
            if (audio != null)
            {
                audio.SetMute(mute);
            }
        }
    }

    static Tweener gTweener = null;
    static Transform gSceneAudioVolumeCtrl = null;
    public static void FadeSceneAudioVolume(float value)
    {
        // Killing without completing leaves the control at its current x, so the new 0.2 s tween
        // starts from there. For example, if a fade is interrupted at 0.5, a call with 1 moves
        // from 0.5 to 1. This requires gSceneAudioVolumeCtrl from onUpdatedCfgLoaded.
        if (gTweener != null)
        {
            gTweener.Kill(false);
        }
        gTweener = gSceneAudioVolumeCtrl.DOLocalMoveX(value, 0.2f);
        gTweener.OnUpdate(delegate () 
        {
            UpdateSceneAudioView();
        });
    }

    static void UpdateSceneAudioView()
    {
        for (int i = gSceneAudios.Count - 1; i >= 0; --i)
        {
            SceneAudioView audio = gSceneAudios[i];
            if (audio != null)
            {
                // Each view receives the animated x as the scene volume on every tween update.
                audio.UpdateVolume(gSceneAudioVolumeCtrl.localPosition.x);
            }
        }
    }
    #endregion

    #region utility func
    public static void ClearUnvalidRef()
    {
        CollectionsHelper.ClearUnvalidRefValue(gSceneAudios);
    }
    #endregion
}
