/*
 * Lets the player choose which auto-check conditions of one classify group to switch. OnOpen
 * clears the pending selection, sets the description label and passes classify to the adapter.
 * Item clicks add or remove cfgIds in condCfgIDs. The right button applies those changes, saves
 * them and closes the window.
 */
using System.Collections.Generic;

/// <summary>
/// desc: 自动选择条件选择窗口
/// </summary>
public class AutoCheckCondWin : WindowModel
{
    // 条件选择 
    public AutoCheckCondWin_CondAdapter adapter;

    public LabelModel lab;

    // 选中的条件cfgID
    private List<int> condCfgIDs = new List<int>();

    void OnOpen()
    {
        condCfgIDs.Clear();

        int classify    = intent.GetValue<int>("classify", 0);
        int descID      = intent.GetValue<int>("descID", 0);
        SetLabelData(lab, descID);

        // 刷新界面
        if (adapter != null)
        {
            adapter.SetParam(classify);
        }
    }

    void OnClickCondItem(AutoCheckCondModel model)
    {
        if (model != null)
        {
            // A second click on the same item removes it again, so only items clicked an odd
            // number of times get changed.
            if (condCfgIDs.Contains(model.cfgId))
            {
                condCfgIDs.Remove(model.cfgId);
            }
            else
            {
                condCfgIDs.Add(model.cfgId);
            }
        }
    }

    void OnClickRightBtn(ButtonModel btn)
    {
        if (condCfgIDs.Count > 0)
        {
            AutoCheckCondModel model = null;
            for (int i = 0; i < condCfgIDs.Count; i++)
            {
                model = SetService.gAutoCheckCondModelSet.GetModel(condCfgIDs[i]);
                if (model != null)
                {
                    // This inverts the stored state rather than setting a value, which matches the
                    // tick the item already toggled on screen.
                    model.SetCheckState(!model.openState);
                }
            }
            EquipmentService.SaveAutoCheckOption();
        }
        UIService.CloseWindow(this);
    }
}
