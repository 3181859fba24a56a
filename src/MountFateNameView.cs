/*
 * Shows a fate's name with its level, plus the next level while a further stage remains.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 激情值 名称描述
/// </summary>
public class MountFateNameView : UIViewModelBase
{
    public LabelModel currLevelLab;
    public LabelModel nextLevelLab;
    public GameObject nextGo;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MountMountFateModel fateModel = this.datumAs<MountMountFateModel>();
        if (fateModel == null)
        {
            return;
        }

        SetGameObjectState(nextGo, fateModel.unlock && fateModel.nextFateModel != null);
        if (!fateModel.unlock)
        {
            // A locked fate shows the level it would reach, levelId + 1; e.g. levelId 0 shows 1.
            // It shows 0 when no next stage exists.
            SetLabelData(currLevelLab, new List<object>()
            {
                fateModel.nameText.finalText, fateModel.nextFateModel != null ? fateModel.levelId + 1 : 0
            });
        }
        else
        {
            SetLabelData(currLevelLab, new List<object>()
            {
                fateModel.nameText.finalText, fateModel.levelId
            });
            // For an unlocked fate at levelId 3, this shows 4 beside the current 3.
            SetLabelData(nextLevelLab, new List<object>()
            {
                fateModel.nextFateModel != null ? fateModel.levelId + 1 : 0
            });
        }
    }
}
