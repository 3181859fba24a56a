/// <summary>
/// Type tag for FilterLayer (target filters): it gives that layer set its own table of layer names in LayerBase.
/// </summary>
public struct FilterStruct
{
}
