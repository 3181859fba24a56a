/// <summary>
/// Type tag for RoleCampLayer (camps of roles): it gives that layer set its own table of layer names in LayerBase.
/// </summary>
public struct RoleCampStruct
{
}
