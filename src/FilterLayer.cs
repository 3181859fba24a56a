/*
 * Names the target-filter layers and the bit masks built from their indices. Init registers a
 * display name for each index.
 */
using UnityEngine;

public class FilterLayer : LayerBase<FilterStruct>
{
    public const string c_Default = "Default";
    public const string c_Dead = "Dead";
    public const string c_Invincible = "Invincible";
    public const string c_Block = "Block";
    public const int gDefault = 0;
    public const int gDead = 1;
    public const int gInvincible = 2;
    public const int gBlock = 3;
    public const int gMaxCnt = 3;
    /// <summary>
    /// The masks are 1 &lt;&lt; index: dead is 2, invincible is 4 and block is 8.
    /// </summary>
    public const int gDeadMask = (1 << gDead);
    public const int gInvincibleMask = (1 << gInvincible);
    public const int gBlockMask = (1 << gBlock);
    /// <summary>
    /// The common mask is 6, dead plus invincible. The ignore-dead mask is 4, the same set without
    /// the dead bit.
    /// </summary>
    public const int gCommonMask = gDeadMask | gInvincibleMask;
    public const int gIgnoreDeadMask = gInvincibleMask;

    public static void Init()
    { 
        SetLayerName(gDefault, c_Default);
        SetLayerName(gDead, c_Dead);
        SetLayerName(gBlock, c_Block);
        SetLayerName(gInvincible, c_Invincible);
    }
}
