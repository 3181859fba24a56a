/// <summary>
/// Uses the adapter base unchanged, adding no members.
/// </summary>
public class StallNestSubItemAdapter : AdapterBase
{
}
