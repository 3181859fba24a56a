/*
 * Adds nothing to ExecuteTriggerViewModel; it only gives it a config name.
 */
using UnityEngine;

public class ExecuteTriggerCfg : ExecuteTriggerViewModel
{

}
