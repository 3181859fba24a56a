using UnityEngine;

/// <summary>
/// Pools texts, loaded as TextAsset assets.
/// </summary>
public class TextRequester : ResRequester
{
    public override ResLoader CreateLoader()
    {
        return new AssetResLoader<TextAsset>();
    }
}
