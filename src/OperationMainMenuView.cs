/*
 * Draws a menu entry that may hold either a system menu or an operation, and marks it clicked on
 * selection. A system menu sets icons, the checked mark and the name. An operation sets its own
 * name and updates its red point from the api constant whose modelId equals the operation's
 * belongActivity. The up and down arrows show only when the sub menu adapter has items, and which
 * one shows follows the toggle value.
 */
using System.Collections.Generic;

public class OperationMainMenuView : SystemMenuView 
{
    protected override void DoUpdateView()
    {
        // This override does not call base.DoUpdateView, so everything the entry shows is set
        // here.
        if (datum == null)
        {
            return;
        }

        SystemMenuModel model = datum as SystemMenuModel;

        if (model != null)
        {
            if (!string.IsNullOrEmpty(model.icon))
            {
                // An empty icon name leaves the current sprite unchanged.
                SetSprite(spriteIcon, model.icon);
            }

            if (!string.IsNullOrEmpty(model.iconSel))
            {
                SetSprite(spriteSelIcon, model.iconSel);
            }

            SetGameObjectState(spriteChecked, model.isChecked);
            SetLabelData(lblName, model.nameText);
        }

        OperationModel om = datum as OperationModel;
        if (om != null)
        {
            SetLabelData(lblName, om.nameStr);

            if (ConstantService.commonConst.apiConstList != null)
            {
                var apiConstModel = ConstantService.commonConst.apiConstList.Find(x => { return x.modelId.Equals(om.belongActivity); });
                if (apiConstModel != null)
                {
                    List<int> classifyList = new List<int> { apiConstModel.classify };
                    // The red point is checked against a single classify and api mask taken from
                    // the matched constant.
                    UpdateRedPointByParam(classifyList, new List<int> { apiConstModel.apiMask }, om);
                }
            }
        }

        // Without a sub menu adapter or sub items both arrows hide; otherwise the top arrow shows
        // when the toggle is on and the bottom arrow when it is off.
        mNoChildren = subMenuAdapter == null || subMenuAdapter.data == null || subMenuAdapter.data.Count == 0;
        SetGameObjectState(topArrow, !mNoChildren && toggle.value);
        SetGameObjectState(bottomArrow, !mNoChildren && !toggle.value);
    }

    protected override void OnClick()
    {
        base.OnClick();

        OperationModel model = datum as OperationModel;

        // An operation is checked first; the system menu branch runs only when the datum is not an
        // OperationModel, and each marks its own set dirty.
        if (model != null)
        {
            model.clicked = true;
            SetService.gOperationModelSet.SetDirty();
        }
        else
        {
            SystemMenuModel sModle = datum as SystemMenuModel;
            if (sModle != null)
            {
                sModle.clicked = true;
                SetService.gSystemMenuModelSet.SetDirty();
            }
        }
    }
}
