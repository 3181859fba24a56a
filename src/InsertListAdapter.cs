/// <summary>
/// Adapter for lists that grow by appending entries (AppendLiteData) instead of being rebuilt,
/// such as message logs.
/// </summary>
public class InsertListAdapter : AdapterBase
{
}
