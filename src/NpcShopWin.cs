using UnityEngine;

// NPC商店窗口
public class NpcShopWin : WindowModel
{
}
