/// <summary>
/// Cache selection mode; byLast is 0, byKey 1 and byCfg 2 implicitly.
/// </summary>
public enum CacheType
{
    byLast = 0,
    byKey,
    byCfg,

}
