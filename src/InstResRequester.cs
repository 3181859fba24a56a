/// <summary>
/// One asynchronous request for a copy from a pool. When the pool has loaded, PoolService calls
/// Request (a few per frame), which hands a copy for datum to requested; a pool without a prefab
/// hands null.
/// </summary>
public class InstResRequester
{
    public ResPool pool;
    public ModelBase datum;
    public ResInstance.InstRequested requested;

    /// <summary>
    /// True when a copy was made.
    /// </summary>
    public bool Request()
    {
        if (pool == null || !pool.isLoaded)
            return false;

        ResInstance inst = pool._Clone(datum);
        if (requested != null)
        {
            requested(inst);
        }
        return inst != null;
    }
}
