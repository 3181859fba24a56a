/// <summary>
/// Type tag for CommonLayer (careers, show types and other common bit masks): it gives that layer set its own table of layer names in LayerBase.
/// </summary>
public struct CommonLayerStruct
{
}
