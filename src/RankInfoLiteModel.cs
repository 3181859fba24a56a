/*
 * Second-level rank menu entry built from a parsed id pair: the first value is its description
 * text id and the second its sub-type classify, both left at 0 when fewer than two values arrive.
 * RequestRank asks the owning menu for that sub-type starting from begin_id.
 */
using System.Collections.Generic;
using GameSprotoType;
using UnityEngine;

public class RankInfoLiteModel : LiteModelBase
{
    //左侧 次级菜单的描述文字id
    public int desId;
    //次级菜单的ID
    public int classify;
    //主按钮
    public RankMenuModel belongMenu;
        //第一个次级菜单，用于设置button样式
    public bool isFirst;
            //最后一个次级菜单，用于设置button样式
    public bool isLast;

    /// <summary>
    /// 初始化构造方法，用于创建lite数据 
    /// </summary>
    public RankInfoLiteModel(System.Collections.Generic.List<int> data , RankMenuModel menu)
    {
        SetDate(data, menu);
    }

    public void SetDate(System.Collections.Generic.List<int> data, RankMenuModel menu)
    {
        if (data != null && data.Count > 1)
        {
            desId = data[0];
            classify = data[1];
        }
        belongMenu = menu;
    }

    public void RequestRank(int begin_id)
    {
        belongMenu.RequestRankDate(classify, begin_id);
    }
}
