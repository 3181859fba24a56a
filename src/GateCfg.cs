/*
 * On Awake it adds the gate view matching mGateType and copies the gate id and initial visibility
 * into it. Only the normal type exists, and any other value adds nothing.
 */
using UnityEngine;

public class GateCfg : MonoBehaviour
{
    public enum GateType : int
    {
        normal
    }
    public GateType mGateType;
    public int gateId;
    public bool defaultShow;

    private void Awake()
    {
        switch (this.mGateType)
        {
            case GateType.normal:
                NormalGateView ngv = this.gameObject.AddComponent<NormalGateView>();
                ngv.gateId = this.gateId;
                ngv.defaultShow = this.defaultShow;
                break;
            default:
                break;
        }
    }
}
