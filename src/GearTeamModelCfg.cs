/*
 * Adds nothing to GearTeamModel; it only gives it a config name.
 */
using UnityEngine;

public class GearTeamModelCfg : GearTeamModel
{
}
