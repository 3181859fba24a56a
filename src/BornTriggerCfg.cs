/*
 * Inspector setup for a spawn trigger: on Awake it adds a BornTriggerViewModel to the same
 * GameObject and copies the id, enter and exit commands, loop flag, view, monster config id and
 * both default enable flags into it.
 */
using UnityEngine;

public class BornTriggerCfg : MonoBehaviour
{
    public int       id;
    public string    enterCmds;
    public string    exitsCmds;
    public GameObject view;
    public int       monsCfgId;
    public bool      loop;
    public bool defaultEnableTrigger = true;
    public bool defaultEnableView = true;

    private void Awake()
    {
        BornTriggerViewModel bvm = this.gameObject.AddComponent<BornTriggerViewModel>();
        bvm.triggerId        = this.id;
        bvm.enterCmds        = this.enterCmds;
        bvm.exitsCmds        = this.exitsCmds;
        bvm.loop             = this.loop;
        bvm.view             = this.view;
        bvm.monsCfgId        = this.monsCfgId;
        bvm.defaultEnableTrigger = this.defaultEnableTrigger;
        bvm.defaultEnableView = this.defaultEnableView;
    }
}
