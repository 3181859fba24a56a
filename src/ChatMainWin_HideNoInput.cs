/*
 * Hides autoVoice while this view is enabled and shows it again on disable.
 */
using UnityEngine;

public class ChatMainWin_HideNoInput : UIViewModelBase
{
	public GameObject autoVoice;

	protected override void DoEnable()
	{
		base.DoEnable();
		SetGameObjectState(autoVoice, false);
	}

	void OnDisable()
	{
		SetGameObjectState(autoVoice, true);
	}
}
