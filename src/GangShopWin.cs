using UnityEngine;

// 帮会商店UI窗口类
public class GangShopWin: WindowModel
{
}
