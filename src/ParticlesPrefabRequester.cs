/// <summary>
/// Requester that creates a ParticlesPrefabLoader and holds the "p_" prefix.
/// </summary>
public class ParticlesPrefabRequester : ResRequester
{
    public const string gPrefix = "p_";

    public override ResLoader CreateLoader()
    {
        return new ParticlesPrefabLoader();
    }
}
