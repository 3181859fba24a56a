/*
 * Shows goShrink while at least one target adapter has data and hides it otherwise. It refreshes
 * whenever any target's datum changes.
 */
using UnityEngine;

public class MainWin_ShrinkChecker : UIViewModelBase
{
	public AdapterBase[] targets;
	public GameObject goShrink;

	protected override void Awake()
	{
		base.Awake();
		// Starts hidden until the first refresh finds data.
		SetGameObjectState(goShrink, false);
		var count = targets == null ? 0 : targets.Length;
		for(var i = 0; i < count; i++)
		{
			targets[i].onDatumChangeEvts += Refresh;
		}
	}

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		var newState = false;
		// A null targets array counts as no data, so goShrink stays hidden.
		var count = targets == null ? 0 : targets.Length;
		for(var i = 0; i < count; i++)
		{
			if(targets[i].haveData)
			{
				newState = true;
				break;
			}
		}

		SetGameObjectState(goShrink, newState);
	}
}
