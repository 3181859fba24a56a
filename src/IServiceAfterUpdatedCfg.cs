/// <summary>
/// 配置文件加载后操作接口
/// </summary>
public interface IServiceAfterUpdatedCfg : IService
{
	/// <summary>
	/// Called after configuration is loaded.
	/// </summary>
	void onAfterUpdatedCfgLoaded();
}
