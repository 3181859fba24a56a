/*
 * Inspector setup for a collider trigger: on Awake it adds a ColliderTriggerViewModel to the same
 * GameObject and copies the id, enter and exit commands, loop flag, view and both default enable
 * flags into it.
 */
using UnityEngine;

public class ColliderTriggerCfg : MonoBehaviour
{
    public int       id;
    public string    enterCmds;
    public string    exitsCmds;
    public bool      loop;
    public GameObject view;
    public bool      defaultEnableTrigger = true;
    public bool      defaultEnableView    = true;

    private void Awake()
    {
        ColliderTriggerViewModel cvm = this.gameObject.AddComponent<ColliderTriggerViewModel>();
        cvm.triggerId        = this.id;
        cvm.enterCmds        = this.enterCmds;
        cvm.exitsCmds        = this.exitsCmds;
        cvm.loop             = this.loop;
        cvm.view             = this.view;
        cvm.defaultEnableTrigger = this.defaultEnableTrigger;
        cvm.defaultEnableView    = this.defaultEnableView;
    }
}
