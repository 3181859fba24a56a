/// <summary>
/// Type tag for RoleAbilityLayer (what a role is able to do): it gives that layer set its own table of layer names in LayerBase.
/// </summary>
public struct RoleAbilityStruct
{
}
