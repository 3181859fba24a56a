/*
 * Adds nothing to ExitTriggerViewModel; it only gives it a config name.
 */
using UnityEngine;

public class ExitTriggerCfg : ExitTriggerViewModel
{

}
