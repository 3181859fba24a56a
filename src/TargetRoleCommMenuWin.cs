/*
 * Places a target-role menu window next to the object that opened it. OnOpen reads classify,
 * column limit, pivot and target uid from the intent, passes them to the adapter and places the
 * background. The adapter widget's onChange event is subscribed in Awake and removed in
 * DoOnDestroy. It places the window again whenever the menu size changes.
 */
using UnityEngine;

public class TargetRoleCommMenuWin : WindowModel
{
	public UISprite bg;
	public TargetRoleMenuAdapter adapter;

	protected override void Awake()
	{
		base.Awake();
		if (adapter != null)
		{
			adapter.widget.onChange += OnMenuWidgetChanged;
		}
	}

	protected override void DoOnDestroy()
	{
		base.DoOnDestroy();
		if (adapter != null)
		{
			adapter.widget.onChange -= OnMenuWidgetChanged;
		}
	}

	void OnMenuWidgetChanged(bool updateall)
	{
		UpdateWinPosition();
	}

	void UpdateWinPosition()
	{
		int width = 0;
		int height = 0;
		if (intent.senderObject != null)
		{
			bg.transform.position = intent.senderObject.transform.position;
			var widget = intent.senderObject.GetComponent<UIWidget>();
			if (widget != null)
			{
				width = widget.width;
				height = widget.height;
			}
		}
		switch (showPivot)
		{
			case UIWidget.Pivot.Left:
				// The background first moves onto the sender's world position. It is then shifted
				// by half the sender's size plus its own size for the pivot; Left puts it wholly
				// past the sender's left edge.
				bg.transform.localPosition = new Vector3(bg.transform.localPosition.x - width / 2 - bg.width, bg.transform.localPosition.y + bg.height / 2);
				break;
			case UIWidget.Pivot.Right:
				bg.transform.localPosition = new Vector3(bg.transform.localPosition.x + width / 2, bg.transform.localPosition.y + bg.height / 2);
				break;
			case UIWidget.Pivot.TopRight:
				bg.transform.localPosition = new Vector3(bg.transform.localPosition.x + width / 2, bg.transform.localPosition.y + height / 2);
				break;
			default:
				// Any other pivot ignores the sender and centres the background horizontally.
				bg.transform.localPosition = new Vector3(0, bg.height / 2);
				break;
		}
	}

	UIWidget.Pivot showPivot;

	void OnOpen()
	{
		int c = intent.GetValue<int>("classify", 0);
		int columnLimit = intent.GetValue<int>("columnLimit", 2);
		// Defaults to Right when the intent carries no pivot.
		showPivot = intent.GetValue<UIWidget.Pivot>("showPivot", UIWidget.Pivot.Right);
		if (adapter != null)
		{
			adapter.SetTargetInfo(c, intent.GetValue<string>("targetUid", string.Empty), columnLimit);
		}
		UpdateWinPosition();
	}
}
