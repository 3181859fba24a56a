using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One UI sound of UIDefCfg.uiSounds (slot 0 is the default click sound). The clip is either set
/// in the editor or loaded from resPath on first use.
/// </summary>
[Serializable]
public class UISoundCfg
{
    public string resPath;
    public AudioClip clip;
    [Range(0f, 1f)]
    public float volume = 1f;
    public float pitch = 1f;

    [NonSerialized]
    List<AssetBundleInfo> mABIs;

    /// <summary>
    /// Loads the clip once; later calls keep the loaded clip.
    /// </summary>
    public void LoadRes()
    {
        if (clip != null || string.IsNullOrEmpty(resPath))
        {
            return;
        }
        mABIs = new List<AssetBundleInfo>();
        clip = ResourcesService.Load<AudioClip>(resPath, mABIs);
    }
}
