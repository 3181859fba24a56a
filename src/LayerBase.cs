/*
 * Keeps a static table of up to 32 layer names, one per bit of an int mask, and converts between
 * names, ids and masks. Subclasses fill the table through SetLayerName, and lookups then read it;
 * statics belong to each closed generic type, so every T has a separate table.
 */
using UnityEngine;

public class LayerBase<T> where T : struct
{
    public const int gAllMask = -1;

    private const int gMaxLayer = 32;
    /// <summary>
    /// The index is the layer id; unset slots stay null and never match a non-empty name.
    /// </summary>
    private static string[] gLayers = new string[gMaxLayer]; //layer: name


    #region 設定表格

    private static bool IsValidId(int id)
    {
        return id >= 0 && id < gMaxLayer;
    }

    protected static void SetLayerName(int layerId, string name)
    {
        if (IsValidId(layerId) == false)
        {
            return;
        }

        gLayers[layerId] = name;
    }

    #endregion

    #region 功能系統方法

    //根據名稱取 Mask, 會組合 Mask
    public static int GetMask(params string[] layerNames)
    {
        int rMask = 0;

        if (layerNames == null)
        {
            return rMask;
        }

        for (int i = 0, max = layerNames.Length; i < max; i++)
        {
            int layerId = NameToLayer(layerNames[i]);

            // Unknown names come back as -1 and add no bit.
            if (layerId >= 0)
            {
                // For example, ids 0 and 3 give 1 | 8 = 9.
                rMask |= 1 << layerId;
            }
        }

        return rMask;
    }

    public static string LayerToName(int layer)
    {
        if (IsValidId(layer) == false)
        {
            return null;
        }

        return gLayers[layer];
    }

    public static int NameToLayer(string layerName)
    {
        if (string.IsNullOrEmpty(layerName))
        {
            return -1;
        }

        for (int i = 0, max = gLayers.Length; i < max; i++)
        {
            // The first match wins, so a name stored under two ids resolves to the lower id.
            if (string.Compare(gLayers[i], layerName) == 0)
            {
                return i;
            }
        }

        return -1;
    }

    public static bool LayerInMask(int layer, int mask)
    {
        // Shift binds tighter than &, so this tests bit `layer` of mask; layer skips IsValidId
        // here, and C# uses only the low five bits of an int shift count.
        return (1 << layer & mask) != 0;
    }

    #endregion

}
