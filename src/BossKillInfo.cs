/*
 * Shows a boss panel driven by boss-kill update events. Each update toggles the killed banner,
 * shows only the label whose type matches, and turns the boss uid into a ZoneObject by polling
 * once per frame in a coroutine; the result is assigned as datum, and DoUpdateView fills in name,
 * level, HP, icon and owner info. If the panel is inactive when an update arrives, the uid is kept
 * with coDirty and polling starts on the next enable. Leaving the map hides both nodes, clears
 * datum and stops polling. The two click handlers focus the owner or the boss actor, or show a
 * hint when it can't be found.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class BossKillLab
{
	public int type;

	public LabelModel lab;
}

public class BossKillInfo : FragmentModel
{
	/// <summary>
	/// Format text ids for the owner label: personalTxtId is used for belongType 1 and teamTxtId
	/// for belongType 2.
	/// </summary>
	public int personalTxtId = 120059;

	public int teamTxtId = 120060;

	public int cantSelectHint = 120052;

	public GameObject bossInfoGo;

	public GameObject bossKilledGo;

	public List<BossKillLab> bossKillLabList;

	public ProgressView progress;

	public LabelModel nameLab;

	public LabelModel levelLab;

	public LabelModel progressLab;

	public UISprite head;

	public LabelModel belongLab;

	public GameObject belongBtn;

	private string bossUid;

	/// <summary>
	/// Set when an update arrives while the panel is inactive; DoEnable clears it and starts
	/// polling for bossUid.
	/// </summary>
	private bool coDirty;

	protected override void Awake()
	{
		base.Awake();
		GameService.onLeaveMapEvts += OnLevelMapEvt;
		LevelService.updateBossKillInfoEvts += OnUpdateBossKillInfoEvt;
		// Begins in the same hidden, empty state that leaving the map produces.
		OnLevelMapEvt();
	}

	protected override void DoEnable()
	{
		base.DoEnable();
		if (coDirty)
		{
			coDirty = false;
			StartCoroutine(GetZoneObject(bossUid));
		}
	}

	protected override void DoOnDestroy()
	{
		base.DoOnDestroy();
		GameService.onLeaveMapEvts -= OnLevelMapEvt;
		LevelService.updateBossKillInfoEvts -= OnUpdateBossKillInfoEvt;
	}

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		ZoneObject zoneObject = datumAs<ZoneObject>();
		if (zoneObject == null)
		{
			SetGameObjectState(bossInfoGo, false);
			return;
		}
		SetGameObjectState(bossInfoGo, true);
		SetLabelData(levelLab, zoneObject.level.ToString());
		SetLabelData(nameLab, zoneObject.cName);
		SetProgressValue(progress, zoneObject.curHp, zoneObject.maxHp);
		ShowProgressLabRate(progress, false);
		if (zoneObject.cfg != null)
		{
			SetSprite(head, zoneObject.cfg.icon);
		}
		// With no owner name, the owner label is cleared and hidden, and belongBtn keeps its
		// previous state.
		if (!(zoneObject != null) || string.IsNullOrEmpty(zoneObject.belongName))
		{
			SetLabelData(belongLab, string.Empty);
			SetGameObjectState(belongLab, false);
			return;
		}
		SetGameObjectState(belongLab, true);
		// The button shows only when the owner is neither the local player nor a member of the
		// local group. For example, an owner in my group hides it, while having no group shows it.
		if (ZoneObjectService.selfUid == zoneObject.belongUid)
		{
			SetGameObjectState(belongBtn, false);
		}
		else if (Singleton<GroupService>.instance.myGroup != null && Singleton<GroupService>.instance.myGroup.groupMemberSet != null)
		{
			List<GameGroupMemberModel> allModels = Singleton<GroupService>.instance.myGroup.groupMemberSet.GetAllModels();
			SetGameObjectState(belongBtn, allModels.Find((GameGroupMemberModel x) => x.uid == zoneObject.belongUid) == null);
		}
		else
		{
			SetGameObjectState(belongBtn, true);
		}
		switch (zoneObject.belongType)
		{
		case 2:
			SetLabelData(belongLab, teamTxtId, new List<object> { zoneObject.belongName });
			break;
		case 1:
			SetLabelData(belongLab, personalTxtId, new List<object> { zoneObject.belongName });
			break;
		default:
			SetLabelData(belongLab, string.Empty);
			SetGameObjectState(belongLab, false);
			break;
		}
	}

	private void OnUpdateBossKillInfoEvt(string uid, int type, string name)
	{
		SetGameObjectState(bossKilledGo, !string.IsNullOrEmpty(name));
		// Cancels polling for an earlier uid, so a slower lookup can't overwrite datum with an old
		// boss.
		StopAllCoroutines();
		if (!string.IsNullOrEmpty(uid))
		{
			if (base.gameObject.activeInHierarchy)
			{
				StartCoroutine(GetZoneObject(uid));
				coDirty = false;
			}
			else
			{
				bossUid = uid;
				coDirty = true;
			}
		}
		else
		{
			// An empty uid drops the shown boss.
			datum = null;
		}
		if (bossKillLabList == null)
		{
			return;
		}
		int i = 0;
		for (int count = bossKillLabList.Count; i < count; i++)
		{
			// With no matching type, every label is hidden.
			SetGameObjectState(bossKillLabList[i].lab, type == bossKillLabList[i].type);
			if (type == bossKillLabList[i].type)
			{
				SetLabelData(bossKillLabList[i].lab, new List<object> { name });
			}
		}
	}

	private IEnumerator GetZoneObject(string bossUid)
	{
		ZoneObject zoneObject = ZoneObjectService.GetZoneObject(bossUid);
		// Retries each frame until the zone object exists; there is no limit on attempts.
		while (zoneObject == null)
		{
			zoneObject = ZoneObjectService.GetZoneObject(bossUid);
			yield return 1;
		}
		datum = zoneObject;
	}

	private void OnLevelMapEvt()
	{
		SetGameObjectState(bossInfoGo, false);
		SetGameObjectState(bossKilledGo, false);
		datum = null;
		StopAllCoroutines();
	}

	private void OnClickBelongBtn()
	{
		ZoneObject zoneObject = datumAs<ZoneObject>();
		if (!(zoneObject != null) || string.IsNullOrEmpty(zoneObject.belongUid))
		{
			return;
		}
		ActorModel actorModel = ZoneService.FindActor(zoneObject.belongUid);
		if (actorModel == null)
		{
			UIDefWinService.ShowPopHintByTextId(cantSelectHint);
		}
		else
		{
			AssistService.FocusActor(actorModel);
		}
	}

	private void OnClickSelectBossBtn()
	{
		ZoneObject zoneObject = datumAs<ZoneObject>();
		if (!(zoneObject != null) || string.IsNullOrEmpty(zoneObject.uid))
		{
			return;
		}
		ActorModel actorModel = ZoneService.FindActor(zoneObject.uid);
		if (actorModel == null)
		{
			UIDefWinService.ShowPopHintByTextId(cantSelectHint);
		}
		else
		{
			AssistService.FocusActor(actorModel);
		}
	}
}
