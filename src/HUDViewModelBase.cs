/*
 * Base for head-up displays that follow a scene target, holding the follow component, a visibility
 * node, a speech bubble and the table that stacks children. On a datum change it detaches the
 * follow target and resets the bubble cycle. For an actor whose config lists language ids, it then
 * repeats TalkCo every bubbleWaitTime seconds to show each text in turn. Reposition restacks the
 * table now or one frame later, and subclasses override _Requested, SetHUDVisible and
 * UpdateTitles.
 */
using System.Collections;
using UnityEngine;

public class HUDViewModelBase : UIViewModelBase
{
	public UIFollowTarget followTarget;

	public GameObject visibleNode;

	public BubbleHUDViewModel bubbleView;

	public UITable rootTable;

	private int bubbleIndex;

	protected override void Awake()
	{
		base.Awake();
		if (followTarget == null)
		{
			followTarget = GetComponent<UIFollowTarget>();
		}
	}

	protected override void DoDatumChanged(ModelBase oldDatum)
	{
		if (followTarget != null)
		{
			followTarget.target = null;
		}
		base.DoDatumChanged(oldDatum);
		// Stops the previous datum's cycle so two timers never overlap, and the index restarts at
		// the first text.
		CancelInvoke("TalkCo");
		bubbleIndex = 0;
		ActorModel actorModel = datumAs<ActorModel>();
		if (actorModel != null && actorModel.role != null && actorModel.role.zoneObject != null && actorModel.role.zoneObject.cfg != null && actorModel.role.zoneObject.cfg.languageIdList != null && actorModel.role.zoneObject.cfg.languageIdList.Count > 0)
		{
			InvokeRepeating("TalkCo", 0f, actorModel.role.zoneObject.cfg.bubbleWaitTime);
		}
	}

	public virtual void _Requested()
	{
	}

	public virtual void SetHUDVisible(bool value)
	{
		SetGameObjectState(visibleNode, value);
	}

	private IEnumerator DelayRepositionCo()
	{
		yield return null;
		if (rootTable != null)
		{
			rootTable.RepositionAll();
		}
	}

	public void Reposition(bool delay = false)
	{
		if (delay)
		{
			// Hosted on the HUDService singleton, so the delayed reposition can start even while
			// this object is inactive.
			Singleton<HUDService>.instance.StartCoroutine(DelayRepositionCo());
		}
		else if (rootTable != null)
		{
			rootTable.RepositionAll();
		}
	}

	public void Talk(string txt, float time)
	{
		if (bubbleView != null)
		{
			bubbleView.SetBubbleTxt(txt, time);
		}
		Reposition();
	}

	private void TalkCo()
	{
		ActorModel actorModel = datumAs<ActorModel>();
		if (actorModel != null && actorModel.role != null && actorModel.role.zoneObject != null && actorModel.role.zoneObject.cfg != null && actorModel.role.zoneObject.cfg.languageIdList != null && actorModel.role.zoneObject.cfg.languageIdList.Count > 0 && bubbleView != null)
		{
			bubbleView.SetBubbleTxt(TextService.GetTextModelFinalText(actorModel.role.zoneObject.cfg.languageIdList[bubbleIndex]), actorModel.role.zoneObject.cfg.bubbleShowTime);
			bubbleIndex++;
			// Wraps after the last text; with three ids the index goes 0, 1, 2, 0.
			if (bubbleIndex > actorModel.role.zoneObject.cfg.languageIdList.Count - 1)
			{
				bubbleIndex = 0;
			}
		}
		else
		{
			bubbleIndex = 0;
			// Ends the repeat once the actor, its texts or the bubble are gone.
			CancelInvoke("TalkCo");
		}
	}

	public void AddExtHUDTitle(Transform value)
	{
		if (rootTable != null && value != null)
		{
			value.parent = rootTable.transform;
			value.gameObject.SetActive(true);
			Reposition();
		}
	}

	public virtual void UpdateTitles()
	{
	}
}
