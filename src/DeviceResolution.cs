/// <summary>
/// Resolution tiers starting at Low 1, which gives Middle 2 and High 3.
/// </summary>
public enum DeviceResolution
{
    Low = 1,
    Middle,
    High,
}
