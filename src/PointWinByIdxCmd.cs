/*
 * Guide pointer command that adds an item index to the base widget id.
 */
using UnityEngine;

[ModelUniqAttribute(802)]
public class PointWinByIdxCmd : GuideBaseAutoCmd
{
    [ModelFieldUniqAttribute(1)]
    public int itemIdx;
}
