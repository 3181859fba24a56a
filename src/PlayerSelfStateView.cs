/*
 * Holds a public selfState value; its view update only runs the base update.
 */
using UnityEngine;

public class PlayerSelfStateView : UIViewModelBase
{
    public PlayerSelfState.State selfState;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
    }
}
