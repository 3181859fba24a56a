/// <summary>
/// 日志表
/// </summary>
public interface ILogTable
{
	void NewTable(int tabId, string tabName, params string[] heads);
	/// <summary>
	/// Takes row values as a params array, the same way NewTable takes its heads.
	/// </summary>
	void Insert(int tabId, params object[] args);
	void CloseTable(int tabId);
	void CloseAllTable();
}
