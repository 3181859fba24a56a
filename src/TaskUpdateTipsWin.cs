/// <summary>
/// On accept, runs the commands of the activity returned for type 1 and then closes. Cancel only
/// closes.
/// </summary>
public class TaskUpdateTipsWin : WindowModel
{
	private PlayerActivityModel model;

	public void OnClickGotoAcceptTaskBtn()
	{
		model = ActivityService.GetActivityByType(1);
		model.ExecuteCmds();
		CloseSelf();
	}

	public  void OnClickCancelBtn()
	{
		CloseSelf();
	}
}
