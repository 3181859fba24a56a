/*
 * Role HUD base. On each datum change it finds the actor's zone object, creates a Head child under
 * the actor's bodyHead for the follow component to track, and hands the zone object's titles to
 * the title view. _Requested builds a TweenParent panel once and places it as a sibling of this
 * HUD. ShowPiaoZi checks floating-number views out of a pool and starts them at the head target
 * under that panel.
 */
using UnityEngine;

public class RoleHUDBaseViewModel : HUDViewModelBase
{
	public HUDTitlesView titleView;

	protected ZoneObject zoneObject;

	private Transform sceneTarget;

	private Transform piaoZiParent;

	private int mHitCount;

	protected ActorModel actor
	{
		get
		{
			return datumAs<ActorModel>();
		}
	}

	protected DefHUDWin defHUDWin { get; private set; }

	protected override void Awake()
	{
		base.Awake();
		defHUDWin = UIDefWinService.defHUDWin;
	}

	protected override void OnDestroy()
	{
		if (piaoZiParent != null)
		{
			Object.Destroy(piaoZiParent.gameObject);
		}
		base.OnDestroy();
	}

	protected override void DoDatumChanged(ModelBase oldDatum)
	{
		// Reset first, so a datum without an actor or zone object leaves no stale titles or
		// target.
		titleView.liteDatum = null;
		zoneObject = null;
		sceneTarget = null;
		base.DoDatumChanged(oldDatum);
		if (datum == null)
		{
			return;
		}
		if (actor != null)
		{
			zoneObject = ZoneObjectService.GetZoneObject(actor.uid);
			GameObject gameObject = GoHelper.CreateGameObject(actor.bodyHead, "Head");
			sceneTarget = gameObject.transform;
			if (followTarget != null)
			{
				followTarget.target = sceneTarget;
				followTarget.gameCamera = CameraService.mainCamera.reallyCamera;
				followTarget.uiCamera = UIService.uiCamera;
			}
		}
		if (zoneObject != null && titleView != null)
		{
			titleView.liteDatum = zoneObject.titles;
		}
	}

	protected void ShowPiaoZi(HUDPiaoZiView.PiaoZiType type, long count = 0L, int offset = 0)
	{
		if (!(defHUDWin == null))
		{
			HUDPiaoZiStayView hUDPiaoZiStayView = defHUDWin.GetPiaoZiViewPrefab(zoneObject, type) as HUDPiaoZiStayView;
			if (!(hUDPiaoZiStayView == null))
			{
				HUDPiaoZiStayView hUDPiaoZiStayView2 = UIService.CheckOut<HUDPiaoZiStayView>(hUDPiaoZiStayView.gameObject, null);
				if (hUDPiaoZiStayView2 != null)
				{
					HUDService.AddPiaoZi(hUDPiaoZiStayView2);
					if (offset != 0)
					{
						mHitCount++;
						// mHitCount % 3 - 1 cycles 0, 1, -1 after the increment. With offset 20,
						// successive hits get 0, then a value in 0..19, then one between -20 and
						// 0, and the pattern repeats.
						offset = Random.Range(0, offset * (mHitCount % 3 - 1));
					}
					hUDPiaoZiStayView2.gameObject.SetActive(true);
					hUDPiaoZiStayView2.instPrefab = hUDPiaoZiStayView.gameObject;
					hUDPiaoZiStayView2.SetNumber(count, offset);
					hUDPiaoZiStayView2.CheckOuted(sceneTarget, piaoZiParent);
				}
			}
		}
	}

	public override void _Requested()
	{
		base._Requested();
		if (piaoZiParent == null)
		{
			GameObject gameObject = GoHelper.CreateGameObject(base.transform, "TweenParent");
			gameObject.layer = base.gameObject.layer;
			UIPanel uIPanel = gameObject.AddComponent<UIPanel>();
			uIPanel.depth = -1;
			gameObject.AddComponent<PanelModel>();
			piaoZiParent = gameObject.transform;
		}
		// Reapplied on every request so the numbers stay beside this HUD rather than inside it, in
		// their own panel at depth -1.
		piaoZiParent.parent = base.transform.parent;
		piaoZiParent.localPosition = Vector3.zero;
	}

	public override void SetHUDVisible(bool value)
	{
		base.SetHUDVisible(value);
		// Floating numbers hide and show along with the HUD.
		SetGameObjectState(piaoZiParent, value);
	}

	public override void UpdateTitles()
	{
		base.UpdateTitles();
		titleView.Refresh();
	}
}
