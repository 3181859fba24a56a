/*
 * One pet bar slot: it hosts a pet item view created in Awake and shows lock and fighting markers.
 * Its toggle is enabled only for an unlocked slot that holds a pet. A click checks the toggle when
 * it is enabled and always notifies the fragment with the slot.
 */
using UnityEngine;

public class TargetRolePetWin_PetBarItem : ListItemView
{
	public UISprite mLock;
	public UISprite mToPlay;
	public UIToggle toggle;
	public UIWidget sel;
	
	private UIViewModelBase viewItem;
	
	protected override void Awake ()
	{
		base.Awake ();
		GameObject petViewPrefab = UILoadPrefabService.LoadPetItem ();
		viewItem = UIService.AddObject<UIViewModelBase> (gameObject, petViewPrefab);
		// The toggle starts disabled until DoUpdateView enables it.
		toggle.enabled = false;
	}
	
	protected override void DoUpdateView ()
	{
		base.DoUpdateView ();
		
		var model = datum as PlayerPetBarModel;
		SetViewDatum (viewItem, model.pet);
		SetGameObjectState (mLock, !model.isUnlock);
		SetGameObjectState (mToPlay, model.pet != null && model.pet.isFighting);

		var enable = model.isUnlock && model.pet != null;
		// A disabled slot is also unchecked, so a locked or empty bar does not stay selected.
		if (!enable) {
			toggle.value = false;
		}
		toggle.enabled = enable;
		
		// sel shows whenever the slot holds a pet, even if the slot is locked.
		SetGameObjectState (sel, model.pet != null);
	}
	
	protected override void OnClick ()
	{
		base.OnClick ();
		if (toggle.enabled) {
			toggle.value = true;
		}		
		NotifyFragment ("OnClickPetBar", datum);
	}
}
