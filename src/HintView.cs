/*
 * Two views show the first-battle hint and point lite models. Each sets its label from the model's
 * text config id and plays its tween forward when show is true and backward when it is false. The
 * two classes differ only in the lite model type they accept, and each draws nothing if given the
 * other type.
 */
using UnityEngine;

public class HintView : UIViewModelBase
{
    public LabelModel lblHint;
    public UITweener tweener;// 根据显示、隐藏播放动画

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        HintModel model = liteDatum as HintModel;
        if (model == null) return;

        SetLabelData(lblHint, model.txtCfgId);
        // Passing show as the direction plays the tween forward to reveal and backward to hide, so
        // repeated updates with the same flag replay the same direction.
        if (tweener != null) tweener.Play(model.show);
    }
}

public class PointView : UIViewModelBase
{
    public LabelModel lblHint;
    public UITweener tweener;// 根据显示、隐藏播放动画

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PointModel model = liteDatum as PointModel;
        if (model == null) return;

        SetLabelData(lblHint, model.txtCfgId);
        if (tweener != null) tweener.Play(model.show);
    }
}
