/// <summary>
/// Loader of a pool that hands out copies: after the asset it builds the prefab the copies are
/// made from.
/// </summary>
public class InstResLoader : ResLoader
{
}
