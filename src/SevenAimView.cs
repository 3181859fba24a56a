/*
 * Passes its datum on to the aim adapter on every view update.
 */
using UnityEngine;

public class SevenAimView : UIViewModelBase
{
    public SevenAimAdapter sevenAimAdapter;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        sevenAimAdapter.datum = datum;
    }
}
