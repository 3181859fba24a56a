/// <summary>
/// The request the game's own code makes and hands to ResourcesService.LoadAsync.
/// </summary>
public class CustAssetBundleRequestInner : CustAssetBundleRequest
{
}
