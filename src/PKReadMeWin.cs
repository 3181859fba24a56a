/*
 * Repositions its UITable shortly after Start, through an Invoke delayed by 0.01 seconds.
 */
using UnityEngine;

public class PKReadMeWin : WindowModel
{
    public UITable tab;

    private void RepositionTab()
    {
        if (tab != null)
        {
            tab.repositionNow = true;
			tab.RepositionLater();
			tab.Reposition();
		}
    }

	protected override void Start()
    {
        base.Start();
        Invoke("RepositionTab", 0.01f);
	}
}
