/// <summary>
/// Sets of quality frames (QualityTypeCfg.type of the UI settings) a view draws item frames from.
/// </summary>
public enum QualityType
{
    /// <summary>
    /// The common frames, used for every kind of item.
    /// </summary>
    All = 0,
}
