/*
 * Adds nothing to EquipParticlesViewModel; instances behave exactly like the base class.
 */
using UnityEngine;


public class EquipParticlesViewExtModel : EquipParticlesViewModel
{

}
