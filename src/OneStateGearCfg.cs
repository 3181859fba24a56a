/*
 * Adds nothing to OneStateGearModel; it only gives it a config name.
 */
using UnityEngine;

public class OneStateGearCfg : OneStateGearModel
{
}
