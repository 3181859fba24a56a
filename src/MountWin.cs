/// <summary>
/// On open, binds the rank view to MountService's current rank model; on close, passes
/// equiptOnLocal to EquipToSer.
/// </summary>
public class MountWin : WindowModel {
	/// <summary>
	/// 坐骑关系界面
	/// </summary>
	public MountRankView mountRankView;

	void OnOpen() {
		SetViewDatum(mountRankView, MountService.mountCurrRankModel);

	}
	void OnClose() {
		MountService.EquipToSer(MountService.equiptOnLocal);
	}
}
