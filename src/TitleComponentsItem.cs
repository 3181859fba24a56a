/*
 * Holds an attribute view, a compose label and a title info item for a composed title; its view
 * update only runs the base update.
 */
using UnityEngine;

public class TitleComponentsItem : UIViewModelBase
{
    public TitleWin_AttrView attr;
    public LabelModel composeLab;
    public TitleWin_TitleInfoItem composTitle;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
    }
}
