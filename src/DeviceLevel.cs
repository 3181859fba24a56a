/// <summary>
/// Device tiers numbered upward from Low 1, so Middle is 2 and High is 3.
/// </summary>
public enum DeviceLevel
{
    Low = 1,
    Middle,
    High,
}
