/// <summary>
/// 系统平台接口
/// </summary>
public interface IAppPlatform
{
    /// <summary>
    /// 电池容量
    /// </summary>
    /// <returns>The battery capacity.</returns>
    float GetBatteryCapacity();
}
