/*
 * Adds nothing to GearViewModel; it only gives it a config name.
 */
using UnityEngine;

public class GearViewModelCfg : GearViewModel
{
}
