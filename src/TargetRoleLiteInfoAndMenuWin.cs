/*
 * Popup showing a player summary and a menu, placed next to the object that opened it. OnOpen
 * reads the classify, pivot and extra flag from the intent, fills the summary and the menu, and
 * then runs the layout. The menu widget's onChange event, hooked in Awake and unhooked on destroy,
 * runs the layout again whenever the menu resizes. The layout sizes the background, moves it to
 * the sender, offsets it by the pivot and keeps it inside the panel.
 */
using UnityEngine;

public class TargetRoleLiteInfoAndMenuWin : WindowModel
{

	public int defMenuClassifyId = 1;

	public UIWidget bg;
	public UIWidget topWidget;
	public PlayerLiteInfoView liteInfo;
	public TargetRoleMenuAdapter adapter;
	public Transform setPoisition;

	private bool onEXTRA;
	private UIWidget.Pivot showPivot;

	protected override void Awake ()
	{
		base.Awake ();
		if (adapter != null) {
			adapter.widget.onChange += OnMenuWidgetChanged;
		}
	}

	protected override void DoOnDestroy ()
	{
		base.DoOnDestroy ();
		if (adapter != null) {
			adapter.widget.onChange -= OnMenuWidgetChanged;
		}
	}

	private void OnMenuWidgetChanged (bool updateall)
	{
		if (bg != null) {
			bg.SetDimensions (bg.width, adapter.widget.height + topWidget.height);
		}

		int sendObjWidth = 0;
		int sendObjHeidht = 0;

		// The background starts at the sender's world position. Without a sender, or without a
		// UIWidget on it, the sender size stays 0.
		if (intent.senderObject != null) {
			bg.transform.position = intent.senderObject.transform.position;

			UIWidget sendWidget = intent.senderObject.GetComponent<UIWidget> ();
			if (sendWidget != null) {
				sendObjWidth = sendWidget.width;
				sendObjHeidht = sendWidget.height;
			}
		}
		
		// Left and Right move sideways by half the sender width plus half the background width and
		// rise by half the background height. For example, a 100-wide sender and a 300-wide
		// background shift by 200. Top rises by half the sender height plus the whole background
		// height. Bottom drops by half the sender height.
		switch (showPivot) {
		case UIWidget.Pivot.Left:
			bg.transform.localPosition = new Vector3 (bg.transform.localPosition.x - sendObjWidth / 2 - bg.width / 2, bg.transform.localPosition.y + bg.height / 2);
			break;
		case UIWidget.Pivot.Right:
			bg.transform.localPosition = new Vector3 (bg.transform.localPosition.x + sendObjWidth / 2 + bg.width / 2, bg.transform.localPosition.y + bg.height / 2);
			break;
		case UIWidget.Pivot.Top:
			bg.transform.localPosition = new Vector3 (bg.transform.localPosition.x, bg.transform.localPosition.y + sendObjHeidht / 2 + bg.height);
			break;
		case UIWidget.Pivot.Bottom:
			bg.transform.localPosition = new Vector3 (bg.transform.localPosition.x, bg.transform.localPosition.y - sendObjHeidht / 2);
			break;
		// Any other pivot, including the Center default, ignores the sender's position. It uses
		// setPoisition when onEXTRA is set and the transform exists, and (0, half the background
		// height) otherwise.
		default:
			if (onEXTRA) {
				bg.transform.localPosition = setPoisition != null ? setPoisition.localPosition : new Vector3 (0, bg.height / 2);
			} else {
				bg.transform.localPosition = new Vector3 (0, bg.height / 2);
			}
			break;
		}
		// Clamping comes last, so the moved background stays within the panel.
		UIPanel panel = this.panel;
		if (panel != null && bg != null) {
			panel.ConstrainTargetToBounds (bg.transform, true);
		}
		
	}

	void OnOpen ()
	{
		int defClassifyId = intent.GetValue<int> ("classify", 0);
		// A classify of 0 or below falls back to defMenuClassifyId.
		defClassifyId = defClassifyId > 0 ? defClassifyId : defMenuClassifyId;

		showPivot = intent.GetValue <UIWidget.Pivot> ("showPivot", UIWidget.Pivot.Center);
		onEXTRA = intent.GetValue <bool> ("onExtra", false);

		SetViewDatum (liteInfo, datum);
		if (adapter != null) {
			// A missing targetUid is passed as an empty string.
			adapter.SetTargetInfo (defClassifyId, intent.GetValue<string> ("targetUid", string.Empty), 2);
		}
		// Runs the layout once at open, in addition to the later menu size changes.
		OnMenuWidgetChanged (true);
	}
}
