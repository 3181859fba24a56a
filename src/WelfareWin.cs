/*
 * Welfare window whose top banner follows the chosen main menu item. Blacklisted ids hide the
 * banner, as do items that are not a SystemMenuModel. Any other item supplies the banner's
 * background and title sprites.
 */
using UnityEngine;
using System.Collections.Generic;

public class WelfareWin : WindowModel
{
    /// <summary>
    /// 顶部不要显示图片的list
    /// </summary>
    public List<int> topPicBlackList;

    /// <summary>
    /// 顶层图形的父物体
    /// </summary>
    public GameObject topGo;

    /// <summary>
    /// 底图
    /// </summary>
    public UISprite topBg;

    /// <summary>
    /// 标题
    /// </summary>
    public UISprite topDes;

    /// <summary>
    /// 子系统模型
    /// </summary>
    private SystemMenuModel menu;

    private void OnClickMainMenu(GameMenuItem menuItem)
    {
        // A blacklisted item returns early, so menu keeps the previous item.
        if (topPicBlackList != null && menuItem != null && topPicBlackList.Contains(menuItem.cfgId))
        {
            SetGameObjectState(topGo, false);
            return;
        }
        menu = menuItem as SystemMenuModel;
        // Any item that is not a SystemMenuModel, including null, hides the banner.
        SetGameObjectState(topGo, menu != null);
        if (menu != null)
        {
            SetSprite(topBg, menu.bgSprite);
            SetSprite(topDes, menu.nameIcon);
        }
    }
}
