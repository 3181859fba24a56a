/*
 * Shows one gem hole from a StoneHoleModel datum. The quality box, icon and level are visible only
 * when the hole holds a stone, and the mask and lock sprites appear when the hole is missing or
 * locked.
 */
using System.Collections.Generic;
using UnityEngine;

public class TipsWin_EquipTips_GemItem : ListItemView
{
    public UISprite quaSprite;
    public UISprite iconSprite;
    public LabelModel lvLab;
    public UISprite maskSprite;
    public UISprite lockSprite;


    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        StoneHoleModel stoneHole = this.datum as StoneHoleModel;
        if (stoneHole != null)
        {
            var stone = stoneHole.item;
            if (stone != null)
            {
                // An empty sprite name is used when the stone has no quality definition.
                SetSprite(quaSprite, stone.QuaDef != null ? stone.QuaDef.stdQuaBox : string.Empty);
                SetSprite(iconSprite, stone.icon);
                SetLabelData(lvLab, new List<object>() { stone.level });
            }
        }
        bool hasStone = stoneHole != null && stoneHole.item != null;
        SetGameObjectState(quaSprite, hasStone);
        SetGameObjectState(iconSprite, hasStone);
        SetGameObjectState(lvLab, hasStone);

        // isLock is true only for a present hole whose isLock flag is false, so the mask and lock
        // show when it is false.
        bool isLock = stoneHole != null && stoneHole.isLock == false;
        SetGameObjectState(maskSprite, !isLock);
        SetGameObjectState(lockSprite, !isLock);
    }
}
