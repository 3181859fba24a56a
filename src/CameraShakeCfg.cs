/*
 * Adds nothing to CameraShake; it only gives it a config name.
 */
using UnityEngine;

public class CameraShakeCfg : CameraShake
{
}
