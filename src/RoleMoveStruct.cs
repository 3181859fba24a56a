/// <summary>
/// Type tag for RoleMoveLayer (kinds of role movement): it gives that layer set its own table of layer names in LayerBase.
/// </summary>
public struct RoleMoveStruct
{
}
