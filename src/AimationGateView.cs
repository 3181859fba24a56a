/*
 * Opens a gate by activating its object and playing one named clip; closes it by playing another
 * clip, then deactivating it.
 */
using UnityEngine;

public class AimationGateView : GateViewModelBase
{
    public Animation viewAnimation;

    public GameObject gate;
    public string openAim;
    public string closeAim;

    public override void OpenGate()
    {
        gate.SetActive(true);
        viewAnimation.Play(openAim);
    }

    public override void CloseGate()
    {
        viewAnimation.Play(closeAim);
        gate.SetActive(false);
    }
}
