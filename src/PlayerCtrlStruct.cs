/// <summary>
/// Type tag for PlayerCtrlLayer (kinds of player control): it gives that layer set its own table of layer names in LayerBase.
/// </summary>
public struct PlayerCtrlStruct
{
}
