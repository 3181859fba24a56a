using UnityEngine;

/// <summary>
/// Pools sounds, loaded as AudioClip assets.
/// </summary>
public class AudioClipRequester : ResRequester
{
    public override ResLoader CreateLoader()
    {
        return new AssetResLoader<AudioClip>();
    }
}
