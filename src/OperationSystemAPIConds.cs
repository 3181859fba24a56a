

/// <summary>
/// đâŧêŋŠ»îķŊŧîļøĩäģæķ đâŧêŋŠ»îķŊŧîĩĘÂ°é
/// </summary>
public class OperationSystemAPIConds : SystemAPICondBaseModel { }
