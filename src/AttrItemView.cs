/*
 * Shows one attribute's name and value, with both labels in color id 32 when the attribute is
 * recommended and 17 otherwise. A click opens the attribute's rule description popup, sized by
 * mWidth and anchored to this view.
 */
using UnityEngine;

public class AttrItemView : UIViewModelBase
{
    public LabelModel mAttrNameLab;
    public LabelModel mAttrVaulrLab;

    /// <summary>
    /// Width passed to the rule description popup.
    /// </summary>
    public int mWidth = 340;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        AttrInfo info = liteDatumAs<AttrInfo>();

        if (info != null)
        {
            if (info.attrModel != null && info.attrModel.nameText != null)
            {
                // The name label is left as it was when the attribute has no model or name text;
                // the value label is always refreshed.
                mAttrNameLab.SetTextByStr(info.attrModel.nameText.finalText);
            }

            mAttrVaulrLab.SetTextByStr(info.GetValueStr());

            int ctrlId = 17;
            if (info.isRecommend)
            {
                ctrlId = 32;
            }
            else
            {
                ctrlId = 17;
            }

            Color color = SysDefService.GetColorById(ctrlId);
            mAttrNameLab.SetColor(color);
            mAttrVaulrLab.SetColor(color);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();

        AttrInfo info = liteDatumAs<AttrInfo>();

        // Without an attribute model there is no description id, so the click does nothing.
        if(info == null || info.attrModel == null)
        {
            return;
        }

        UIDefWinService.ShowRuleDescPop(info.attrModel.descId, mWidth, this.gameObject, RuleDescPopWin.ShowPos.Left_Bottom_To_Top, 0);
    }
}
