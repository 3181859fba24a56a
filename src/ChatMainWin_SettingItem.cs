/*
 * Setting row for one chat tab. The toggle shows the inverse of filterAtMainWin, so checked means
 * not filtered, and a click writes the inverse back and notifies the tab model set.
 */
using UnityEngine;

public class ChatMainWin_SettingItem : UIViewModelBase
{
    public UIToggle toggle;

    public LabelModel myNameLabel;

    private ChatTabItemModel model;

    protected override void DoUpdateView()
    {
        model = datum as ChatTabItemModel;
        if (model == null)
            return;

        SetLabelData(myNameLabel, model.descId);

        toggle.value = !model.filterAtMainWin;



    }
    protected override void OnClick()
    {
        base.OnClick();
        if (model == null)
            return;

        model.filterAtMainWin = !toggle.value;

        SetService.gChatTabItemModelSet.NotifyDataChange();
    }

}
