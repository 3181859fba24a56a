/*
 * Holds time-trigger settings edited on the object. Awake adds a TimeTriggerViewModel and copies
 * every field into it, with id becoming triggerId.
 */
using UnityEngine;

public class TimeTriggerCfg : MonoBehaviour
{
    public int id;
    public string enterCmds;
    public string exitsCmds;
    public bool loop;
    public GameObject view;
    public float time;
    public bool defaultEnableTrigger = true;
    public bool defaultEnableView = true;

    private void Awake()
    {
        var tt = gameObject.AddComponent<TimeTriggerViewModel>();
        tt.triggerId = id;
        tt.enterCmds = enterCmds;
        tt.exitsCmds = exitsCmds;
        tt.loop = loop;
        tt.view = view;
        tt.defaultEnableTrigger = defaultEnableTrigger;
        tt.defaultEnableView = defaultEnableView;
        tt.time = time;
    }
}
