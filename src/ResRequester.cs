/// <summary>
/// What a pool is asked for: the asset path (and for bodies the model path that replaces the one
/// in the config), and which loader builds the pool. Each kind of pooled resource has its own
/// requester.
/// </summary>
public class ResRequester
{
    public string prefabName;
    public string realPrefabName;
    public ResPool pool;

    public virtual ResLoader CreateLoader()
    {
        return new ResLoader();
    }
}
