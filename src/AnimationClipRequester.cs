using UnityEngine;

/// <summary>
/// Pools animation clips, loaded as AnimationClip assets.
/// </summary>
public class AnimationClipRequester : ResRequester
{
    public override ResLoader CreateLoader()
    {
        return new AssetResLoader<AnimationClip>();
    }
}
