/*
 * Singleton that, on Start, switches the drop-item view set to uid-based creation and loads the
 * drop-item prefab. Its static helpers find or create a view model by uid and cfgId, or remove one
 * by uid.
 */
using UnityEngine;

public class DropItemViewService : Singleton<DropItemViewService>
{
	void Start()
	{
        SetService.gDropItemViewModelSet.UseUidInitor();
        SetService.gDropItemViewModelSet.modelPrefab = ResourcesService.Load("RolePrefab/DropItem", null, false);
	}
	
	public static DropItemViewModel CreateDropItemView(string uid, int cfgId)
    {
		var model = SetService.FindElseCreateDropItemViewModel(uid, cfgId);
		return model;
	}

	public static void RemoveDropItemView(string uid)
    {
		SetService.gDropItemViewModelSet.RemoveModel(uid);
	}
}
