/*
 * Shows one language entry: when its datum is a LanguageModel the label gets its nameId text and
 * the sprite its icon; any other datum leaves both untouched.
 */
using UnityEngine;

/// <summary>
/// 
/// description：语言切换项视图
/// 
/// </summary>
public class LanguageItemView : UIViewModelBase
{
    /// <summary>
    /// 语言名字
    /// </summary>
    public LabelModel lbl;

    /// <summary>
    /// 国旗
    /// </summary>
    public UISprite spIcon;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        LanguageModel model = liteDatum as LanguageModel;

        if (model != null)
        {
            SetLabelData(lbl, model.nameId);
            SetIcon(spIcon, model.icon);
        }        
    }
}
