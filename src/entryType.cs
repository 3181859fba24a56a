/// <summary>
/// Kind of equipment whose attribute entries a tip lists; only talisman entries have a config.
/// </summary>
public enum entryType
{
    talisman = 0,           //法宝
}
