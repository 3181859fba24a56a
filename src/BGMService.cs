/*
 * Plays background music picked at random from a list of clip paths, and keeps the requested state
 * (idle, playing or pausing) in static fields that every call shares. PlayList loads the clip
 * synchronously. PlayListCo, PlayListCoSelf and Next load it in a coroutine on the singleton, and
 * isLoading turns away overlapping requests. Loading a new path first stops the old clip and
 * releases its bundle references; PlayInnerReally then starts the new clip and polls CheckComplete
 * every 0.2 seconds. When a track completes, NextBGM is scheduled after the model's randomIdle
 * delay to pick the next one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BGMService : Singleton<BGMService>, IServiceUpdatedCfg
{
    /// <summary>
    /// Audio model spawned in onUpdatedCfgLoaded and null before that; state changes still apply
    /// while it is missing, but no sound does.
    /// </summary>
    static AudioModel gCurrAudio = null;
    static List<string> gBGMPaths = null;
    static string gCurrBGMPath = null;
    static AudioClip gCurrBGMClip = null;
    /// <summary>
    /// Bundle references collected while loading gCurrBGMClip; ReleaseBGM hands them back to
    /// AssetBundleService.DecAssetBundles.
    /// </summary>
    static List<AssetBundleInfo> gCurrBGMABIs = null;
    /// <summary>
    /// Requested state, which can run ahead of the audio model: a Pause or Stop that arrives during
    /// an async load is applied by PlayInnerReally once the clip is ready.
    /// </summary>
    static AudioModel.AudioState gAudioState = AudioModel.AudioState.idle;
    /// <summary>
    /// True only across the await in PlayInnerCo; PlayListCo, PlayListCoSelf and Next return early
    /// while it is set, so their StopAllCoroutines call cannot cut a load short.
    /// </summary>
    static bool isLoading = false;

    /// <summary>
    /// Cached so PlayInnerReally can apply mute and volume to each newly started clip.
    /// </summary>
    public static bool mute
    { get; private set; }
    public static float volume
    { get; private set; }

    public static float length
    {
        get { return gCurrAudio != null ? gCurrAudio.length : 0; }
    }

    public static float time
    {
        get
        {
            return gCurrAudio != null ? gCurrAudio.time : 0;
        }
        set
        {
            if (gCurrAudio != null)
            {
                gCurrAudio.time = value;
            }
        }
    }

    static bool isIdle { get { return gAudioState == AudioModel.AudioState.idle; } }
    static bool isPlaying { get { return gAudioState == AudioModel.AudioState.playing; } }
    static bool isPausing { get { return gAudioState == AudioModel.AudioState.pausing; } }

    void Awake()
    {
        mute = false;
        volume = 1f;
    }

    public void onUpdatedCfgLoaded()
    {
        // If spawning fails, the method returns before the option handler is hooked up.
        var bgmGo = ResourcesService.LoadAndInstance(ConstantService.zoneObjectCfg.BGMObjectPath, transform, null);
        if (bgmGo == null)
        {
            return;
        }
        gCurrAudio = bgmGo.GetComponent<AudioModel>();
        // Removing the handler before adding it keeps exactly one subscription if config loads
        // more than once; the direct call applies the saved music volume at once.
        LocalDataService.gGameModelSetting.onDatumChangeEvts -= OnGameOptionChangedEvt;
        LocalDataService.gGameModelSetting.onDatumChangeEvts += OnGameOptionChangedEvt;
        OnGameOptionChangedEvt();
    }

    void onReturnToLogin()
    {
        Pause(false);
    }

    void OnGameOptionChangedEvt()
    {
        SetVolume(LocalDataService.gGameOption.musicVolume);
    }

    /// <summary>
    /// CancelInvoke ends the 0.2 s polling before NextBGM is queued; for example, randomIdle 3
    /// starts the next pick 3 seconds after completion. StopAudio(false) stops the clip but keeps
    /// it loaded.
    /// </summary>
    void CheckComplete()
    {
        if (gCurrAudio != null && gCurrAudio.completed)
        {
            CancelInvoke();
            Invoke("NextBGM", gCurrAudio.randomIdle);
            StopAudio();
        }
    }

    /// <summary>
    /// Invoke needs an instance method name, so this wraps the static Next.
    /// </summary>
    void NextBGM()
    {
        Next();
    }

    /// <summary>
    /// Clip and path are cleared even when no clip was loaded, so a later request for the same path
    /// loads it again; gCurrBGMABIs is overwritten only in SetBGM.
    /// </summary>
    static void ReleaseBGM()
    {
        if (gCurrAudio)
        {
            gCurrAudio.Stop(true);
        }
        if (gCurrBGMClip != null)
        {
            Debug.LogFormat("Release audio clip: {0}", gCurrBGMClip);
            AssetBundleService.DecAssetBundles(gCurrBGMABIs);
        }
        gCurrBGMClip = null;
        gCurrBGMPath = null;
    }

    /// <summary>
    /// Releasing first lets the old clip's bundles be decremented before gCurrBGMABIs is replaced.
    /// </summary>
    static void SetBGM(string bgmPath, AudioClip bgmClip, List<AssetBundleInfo> bgmABIs)
    {
        ReleaseBGM();
        gCurrBGMPath = bgmPath;
        gCurrBGMClip = bgmClip;
        gCurrBGMABIs = bgmABIs;
    }

    static void StopAudio(bool imm = false)
    {
        if (gCurrAudio != null)
        {
            gCurrAudio.Stop(imm);
        }
        if (imm)
        {
            ReleaseBGM();
        }
    }

    /// <summary>
    /// Idle here means Stop was called during loading, so the new clip is dropped. Pausing plays
    /// the clip and pauses it at once. A null clip from a failed load starts neither sound nor
    /// polling.
    /// </summary>
    private static void PlayInnerReally()
    {
        if (isIdle)
        {
            ReleaseBGM();
            return;
        }
        if (gCurrBGMClip != null)
        {
            gCurrAudio.SetMute(mute);
            gCurrAudio.SetVolume(volume);
            gCurrAudio.Play(gCurrBGMClip);
            if (isPausing)
            {
                gCurrAudio.Pause(true);
            }
            // Clears any queued NextBGM or earlier poll before the new polling loop starts.
            Singleton<BGMService>.instance.CancelInvoke();
            Singleton<BGMService>.instance.InvokeRepeating("CheckComplete", 0.2f, 0.2f);
        }
    }

    static void RandomMusicInner()
    {
        if (gCurrAudio != null && gBGMPaths != null && gBGMPaths.Count > 0)
        {
            // The integer Random.Range excludes its upper bound, giving indices 0 to Count-1;
            // picking the current track again only resumes it.
            string path = gBGMPaths[Random.Range(0, gBGMPaths.Count)];
            PlayInner(path);
        }
    }

    static void PlayInner(string bgmPath)
    {
        // An empty path or the path already loaded needs no reload, so playback is just resumed.
        if (string.IsNullOrEmpty(bgmPath) || string.Equals(gCurrBGMPath, bgmPath))
        {
            Resume(false);
            return;
        }
        // Frees the previous clip before loading, so two clips are never held together here.
        StopAudio(true);
        var abis = new List<AssetBundleInfo>();
        var clip = ResourcesService.Load<AudioClip>(bgmPath, abis);
        SetBGM(bgmPath, clip, abis);
        PlayInnerReally();
    }

    static IEnumerator RandomMusicInnerCo()
    {
        if (gCurrAudio != null && gBGMPaths != null && gBGMPaths.Count > 0)
        {
            string path = gBGMPaths[Random.Range(0, gBGMPaths.Count)];
            yield return PlayInnerCo(path);
        }
    }

    static IEnumerator PlayInnerCo(string bgmPath)
    {
        // With no new clip to load, the current state is reapplied to the clip already held.
        bool b = string.IsNullOrEmpty(bgmPath) || string.Equals(gCurrBGMPath, bgmPath);
        if (b)
        {
            PlayInnerReally();
            yield break;
        }
        isLoading = true;
        StopAudio(true);
        var r = new CustAssetBundleRequestInner();
        var abis = new List<AssetBundleInfo>();
        yield return ResourcesService.LoadAsync<AudioClip>(bgmPath, r, abis);
        // The cast yields null if the loaded asset is not an AudioClip, and PlayInnerReally then
        // skips playback.
        var ac = r.asset as AudioClip;
        SetBGM(bgmPath, ac, abis);
        PlayInnerReally();
        isLoading = false;
    }

    static void SetState(AudioModel.AudioState value)
    {
        gAudioState = value;
        Debug.Log("ChangeState: " + gAudioState);
    }

    public static void SetMute(bool value)
    {
        mute = value;
        if (gCurrAudio != null)
        {
            gCurrAudio.SetMute(value);
        }
    }

    public static void SetVolume(float value)
    {
        volume = value;
        if (gCurrAudio != null)
        {
            gCurrAudio.SetVolume(value);
        }
    }

    /// <summary>
    /// A null or empty list leaves both the state and the old playlist unchanged.
    /// </summary>
    public static void PlayList(List<string> musices)
    {
        if (musices == null || musices.Count <= 0)
        {
            return;
        }
 
        SetState(AudioModel.AudioState.playing);
        gBGMPaths = musices;
        RandomMusicInner();
    }

    public static IEnumerator PlayListCo(List<string> musices)
    {
        if (musices == null || musices.Count <= 0 || isLoading)
        {
            yield break;
        }

        SetState(AudioModel.AudioState.playing);
        gBGMPaths = musices;
        yield return RandomMusicInnerCo();
    }

    public static void PlayListCoSelf(List<string> musices)
    {
        if (isLoading)
        {
            return;
        }
        // Cancels any earlier playlist or Next coroutine before starting the new one.
        Singleton<BGMService>.instance.StopAllCoroutines();
        Singleton<BGMService>.instance.StartCoroutine(PlayListCo(musices));
    }

    public static void Pause(bool imm)
    {
        SetState(AudioModel.AudioState.pausing);
        if (gCurrAudio != null)
        {
            gCurrAudio.Pause(imm);
        }
    }

    public static void Resume(bool imm)
    {
        SetState(AudioModel.AudioState.playing);
        if (gCurrAudio != null)
        {
            gCurrAudio.Resume(imm);
        }
    }

    /// <summary>
    /// Sets idle and stops without releasing the clip; a load still in progress sees idle and drops
    /// its clip.
    /// </summary>
    public static void Stop()
    {
        SetState(AudioModel.AudioState.idle);
        StopAudio();
    }

    /// <summary>
    /// Picks another random entry from the current playlist, loading it asynchronously.
    /// </summary>
    public static void Next()
    {
        if (isLoading)
        {
            return;
        }
        Singleton<BGMService>.instance.StopAllCoroutines();
        Singleton<BGMService>.instance.StartCoroutine(RandomMusicInnerCo());
    }

    public static void ClearUnvalidRef()
    {

    }
}
