/*
 * Inspector setup for a server-driven trigger: on Awake it adds a ServerTriggerViewModel to the
 * same GameObject and copies the id, enter and exit commands, wave number, loop flag, view and
 * both default enable flags into it.
 */
using UnityEngine;

public class ServerTriggerCfg : MonoBehaviour
{
    public int       id;
    public string    enterCmds;
    public string    exitsCmds;
    public GameObject view;
    public int        wave;
    public bool      loop;
    public bool      defaultEnableTrigger = true;
    public bool      defaultEnableView    = true;

    private void Awake()
    {
        ServerTriggerViewModel svm = this.gameObject.AddComponent<ServerTriggerViewModel>();
        svm.triggerId        = this.id;
        svm.enterCmds        = this.enterCmds;
        svm.exitsCmds        = this.exitsCmds;
        svm.wave             = this.wave;
        svm.loop             = this.loop;
        svm.view             = this.view;
        svm.defaultEnableTrigger = this.defaultEnableTrigger;
        svm.defaultEnableView = this.defaultEnableView;
    }
}
