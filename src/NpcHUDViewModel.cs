/*
 * Shows an NPC's task status icon over its HUD. Whenever the task set or the datum changes, it
 * finds the NPC's dialog model by the zone object's config id, refreshes its task state, and moves
 * the SetNpcStatus subscription to that model. The icon comes from a constant table indexed by
 * taskSceneState.
 */
using UnityEngine;

public class NpcHUDViewModel : RoleHUDBaseViewModel
{
	public UISprite mNpcStatusIcon;

	private NPCDialogModel npcDialogModel;

	protected override void Awake()
	{
		base.Awake();
		SetService.gTaskModelSet.onDataChangeEvts += TaskDataChange;
	}

	protected override void DoDatumChanged(ModelBase oldDatum)
	{
		if (npcDialogModel != null)
		{
			npcDialogModel.onDatumChangeEvts -= SetNpcStatus;
		}
		// Cleared before the base call, so no handler stays on the previous NPC's dialog model.
		npcDialogModel = null;
		base.DoDatumChanged(oldDatum);
		if (datum == null)
		{
			return;
		}
		TaskDataChange();
	}

	protected override void DoOnDestroy()
	{
		base.DoOnDestroy();
		SetService.gTaskModelSet.onDataChangeEvts -= TaskDataChange;
		if (npcDialogModel != null)
		{
			npcDialogModel.onDatumChangeEvts -= SetNpcStatus;
		}
	}

	private void TaskDataChange()
	{
		SetModelData();
		SetNpcStatus();
	}

	private void SetModelData()
	{
		if (actor == null)
		{
			return;
		}
		if (npcDialogModel != null)
		{
			npcDialogModel.onDatumChangeEvts -= SetNpcStatus;
		}
		zoneObject = ZoneObjectService.GetZoneObject(actor.uid);
		if (zoneObject != null && zoneObject.cfg != null)
		{
			npcDialogModel = SetService.gNPCDialogModelSet.GetModel(zoneObject.cfg.cfgId);
			if (npcDialogModel != null)
			{
				npcDialogModel.UpdateTaskState();
			}
		}
		if (npcDialogModel != null)
		{
			npcDialogModel.onDatumChangeEvts += SetNpcStatus;
		}
	}

	private void SetNpcStatus()
	{
		if (npcDialogModel != null)
		{
			string text = ConstantService.npcDialogConst.taskScenceStateIcon[(int)npcDialogModel.taskSceneState];
			SetSprite(mNpcStatusIcon, text);
			// An empty icon name in the table hides the icon.
			SetGameObjectState(mNpcStatusIcon, !string.IsNullOrEmpty(text));
			if (titleView != null)
			{
				titleView.Refresh();
			}
		}
		else
		{
			SetGameObjectState(mNpcStatusIcon, false);
		}
	}
}
