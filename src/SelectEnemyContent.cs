/*
 * Fills the enemy list. It shows the empty hint when there are no enemies, hands at most
 * FMA_SELECT_ENEMY_COUNT of them to the adapter, then resizes the background to the content's
 * height.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 请选择敌人框的内容
/// </summary>
public class SelectEnemyContent : UIViewModelBase
{
    public UISprite bg;
    public Transform contentGo;
    public AdapterBase adapter;

    public GameObject noEnemyGo;

    public int offsetY = 10;

    public void SetEnemy(List<RoleModel> enemys)
    {
        SetGameObjectState(noEnemyGo, enemys == null || !(enemys.Count > 0));

        List<RoleModel> l_list = null;
        if (enemys != null)
        {
            // Keeps the leading entries; if the cap were 5, eight enemies would become the first
            // five.
            l_list = enemys.GetRange(0, enemys.Count > Formula.FMA_SELECT_ENEMY_COUNT ? Formula.FMA_SELECT_ENEMY_COUNT : enemys.Count);
        }
        if (adapter != null)
        {
            adapter.SetData_New<RoleModel>(l_list, true);
        }

        Bounds l_bounds = NGUIMath.CalculateRelativeWidgetBounds(contentGo);
        if (bg != null)
        {
            // Twice the extents gives the full content height, plus offsetY of padding.
            bg.height = (int)(l_bounds.extents.y * 2) + offsetY;
        }
    }
}
