/*
 * Empty subclass of CameraTrigger; it adds no members and inherits all behaviour unchanged.
 */
using UnityEngine;

public class CameraTriggerExt : CameraTrigger
{
}
