using UnityEngine;

/// <summary>
/// Empty subclass that only exposes DestroyTrigger under this type name.
/// </summary>
public class DestroyTriggerExt : DestroyTrigger
{

}
