/*
 * Inspector setup for a trigger tied to a monster's HP percentage: on Awake it adds an
 * HPTriggerViewModel to the same GameObject and copies the id, commands, view, threshold, monster
 * config id, comparison, loop and enable flags into it.
 */
using UnityEngine;

public class HPTriggerCfg : MonoBehaviour
{
    /// <summary>
    /// The values are explicit because the operation is passed on as its integer, so renumbering
    /// changes what the view model compares.
    /// </summary>
    public enum CompareOperation : int
    {
        opEqual        = 0,
        opNotEqual     = 1,
        opGreater      = 2,
        opGreaterEqual = 3,
        opLess         = 4,
        opLessEqual    = 5
    }

    public int              id;
    public string           enterCmds;
    public string           exitsCmds;
    public GameObject       view;
    public CompareOperation campareOperation;
    public float            hpPercent;
    public int              monsCfgId;
    public bool    loop;
    public bool    defaultEnableTrigger = true;
    public bool    defaultEnableView = true;
    public bool    removeCmdOnDestroy = true;

    private void Awake()
    {
        HPTriggerViewModel hvm = this.gameObject.AddComponent<HPTriggerViewModel>();
        hvm.triggerId = this.id;
        hvm.enterCmds = this.enterCmds;
        hvm.exitsCmds = this.exitsCmds;
        hvm.loop = this.loop;
        hvm.view = this.view;
        hvm.hpPercent = this.hpPercent;
        hvm.monsCfgId = this.monsCfgId;
        hvm.campareOperation = (int)this.campareOperation;
        hvm.defaultEnableTrigger = this.defaultEnableTrigger;
        hvm.defaultEnableView = this.defaultEnableView;
        hvm.removeCmdOnDestroy = this.removeCmdOnDestroy;
    }
}
