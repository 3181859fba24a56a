/// <summary>
/// Draws one menu entry's icon and name and, when clicked, runs the entry's commands if its datum
/// is a TargetRoleMenuItem.
/// </summary>
public class TargetRoleMenuItemView : UIViewModelBase
{
	public UISprite spriteIcon;
	public LabelModel lblName;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		if (datum == null)
			return;
		SetSprite(spriteIcon, datum.icon);
		SetLabelData(lblName, datum.nameText);
	}

	void OnClickMenu()
	{
		TargetRoleMenuItem menuItem = datum as TargetRoleMenuItem;
		if (menuItem != null)
		{
			menuItem.ExecuteCmds();
		}
	}
}
