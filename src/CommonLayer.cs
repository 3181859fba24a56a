/*
 * Concrete layer table on LayerBase with CommonLayerStruct; being its own closed generic type, it
 * gets its own static name table.
 */
using UnityEngine;

public class CommonLayer : LayerBase<CommonLayerStruct>
{
}
