/*
 * Adds nothing to MulStateGearModel; it only gives it a config name.
 */
using UnityEngine;

public class MulStateGearCfg : MulStateGearModel
{
}
