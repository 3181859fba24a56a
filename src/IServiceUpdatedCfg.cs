/// <summary>
/// 配置文件加载接口
/// </summary>
public interface IServiceUpdatedCfg : IService
{
	/// <summary>
	/// Called when configuration is loaded.
	/// </summary>
	void onUpdatedCfgLoaded();
}
