/// <summary>
/// A window that either opens the window named by the clicked button's windowParam and closes
/// itself, or just closes.
/// </summary>
public class TaskCompleteTipsWin : WindowModel
{
	public void OnClickCheckTaskBtn(ButtonModel btn)
	{
		UIService.OpenWindow(new Intent(null,btn.windowParam));
		CloseSelf();
	}

	public  void OnClickCancelBtn()
	{
		CloseSelf();
	}
}
