/*
 * Lists the target-role menu entries for one classify and target uid, and sizes its widget to fit
 * them. SetTargetInfo stores the inputs and refreshes, and OnOrganizeData asks TargetRoleService
 * for the filtered, sorted list. DoUpdateView applies the column limit to the grid.
 * DoUpdateExtViewModel resizes the widget, or raises onChange itself when the size is unchanged,
 * so the window is still placed again.
 */
using UnityEngine;

public class TargetRoleMenuAdapter : AdapterBase
{
	int mMenuClassify;
	string mTargetUid;
	int columuLimit;
	private UIGrid grid;

	protected override void DoUpdateView()
	{
		if (grid == null && listViewModel != null)
		{
			grid = listViewModel.GetGrid;
		}
		if (grid != null)
		{
			grid.maxPerLine = columuLimit;
		}
		base.DoUpdateView();
	}

	protected override void OnOrganizeData()
	{
		base.OnOrganizeData();
		data = TargetRoleService.GetTargetMenus(mMenuClassify, mTargetUid).ConvertAll<ModelBase>(x => x);
	}

	protected override void DoUpdateExtViewModel()
	{
		base.DoUpdateExtViewModel();
		if (widget == null)
		{
			return;
		}
		var bounds = NGUIMath.CalculateRelativeWidgetBounds(listViewModel != null && listViewModel.GetGrid != null ? listViewModel.GetGrid.transform : transform, false);
		if ((int)bounds.size.x == widget.width && (int)bounds.size.y == widget.height && widget.onChange != null)
		{
			widget.onChange(false);
		}
		else
		{
			widget.SetDimensions((int)bounds.size.x, (int)bounds.size.y);
		}
	}

	public void SetTargetInfo(int classify, string targetUid, int columuLimit = 2)
	{
		mMenuClassify = classify;
		mTargetUid = targetUid;
		this.columuLimit = columuLimit;
		Refresh();
	}
}
