/*
 * Shows one material copy's name, level limit and background sprite, and stores the copy on its Go
 * button so the window's goto handler can read it back.
 */
using UnityEngine;

/// <summary>
/// 材料副本数据显示
/// </summary>
public class SampleCopyItemView : UIViewModelBase
{
    public LabelModel lblName;
    public LabelModel lblLevelLimit;
    public UISprite background;
    public ButtonModel GoButton;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        SampleCopyModel copy = datum as SampleCopyModel;
        if (copy != null)
        {

            SetLabelData(lblName, copy.nameText);
            SetLabelData(lblLevelLimit, copy.level_limit.ToString());
            SetSprite(background, copy.icon);

            // SampleCopyWin.OnClickGotoBtn casts this datum back to SampleCopyModel.
            GoButton.datum = copy;

        }


    }


}
