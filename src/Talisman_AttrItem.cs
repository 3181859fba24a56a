/*
 * Draws one attribute row for three kinds of lite data, tried in this order: a talisman entry, a
 * base attribute, a suit bonus. After setting the text, CalculationSize fits the row widget to the
 * label. The toggle is disabled in Awake and is only turned on through SetToggleStateAndEnable.
 * Clicks reach the parent's SelRecastTalismanAttr only while the toggle is enabled.
 */
using UnityEngine;

public class Talisman_AttrItem : UIViewModelBase
{
    public LabelModel attrLab;
    public UISprite iconImg;
    UIToggle toggle;
    public bool isAddHeight = false;
    protected override void Awake()
    {
        base.Awake();
        toggle = GetComponent<UIToggle>();
        if (toggle != null)
        {
            toggle.enabled = false;
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // Reset to white on every update so a gray set for an inactive suit bonus does not carry
        // over to the next datum.
        attrLab.SetColor(Color.white);
        AttrEntryInfoModel entryModel = CustConvert.CastTo<AttrEntryInfoModel>(liteDatum);
        if (entryModel != null)
        {
            if(entryModel.valid)
            {
                // A valid entry with id 0 shows a fixed text; any other valid entry shows its
                // values joined with commas.
                if(entryModel.id == 0)
                {
                    attrLab.SetText(150009);
                }
                else
                {
                    attrLab.SetTextByStr(UIPropService.GetAttrInfoListContentStr(entryModel.values, ","));
                }
            }
            else
            {
                // Talisman_PokedexView builds invalid entries with these two ids; any other
                // invalid id shows an empty label.
                if (entryModel.id == -1)
                {
                    //未鉴定
                    attrLab.SetText(150019);
                }
                else if (entryModel.id == -2)
                {
                    //未激活
                    attrLab.SetText(150018);
                }
                else
                {
                    attrLab.SetColor(Color.white);
                    attrLab.SetTextByStr(string.Empty);
                }            
            }
            CalculationSize();
            return;
        }
        AttrInfo attrModel = CustConvert.CastTo<AttrInfo>(liteDatum);
        if (attrModel != null)
        {
            attrLab.SetTextByStr(UIPropService.GetAttrInfoContentStr(attrModel, false));
            CalculationSize();
            return;
        }
        TalismanSuitAttrInfo suitModel = CustConvert.CastTo<TalismanSuitAttrInfo>(liteDatum);
        if (suitModel != null)
        {
            attrLab.SetTextByStr("(" +suitModel.needCount+")" + UIPropService.GetAttrInfoListContentStr(suitModel.attr, ","));        
            if(!suitModel.actived)
            {
                attrLab.SetColor(Color.gray);
            }
            CalculationSize();
            return;
        }
        attrLab.SetTextByStr(string.Empty);
        CalculationSize();
    }
    
    void CalculationSize()
    {
        if (widget != null)
        {
            int height = attrLab.label.height;
            if(isAddHeight)
            {
                height = height + 10;
            }
            // Height is the larger of the icon and the label, with 10 added to the label when
            // isAddHeight is set; for example, label 20 and icon 24 give 30 with the extra and 24
            // without.
            widget.SetDimensions(widget.width, Mathf.Max(iconImg.height, height));
        }
    }

    public void SetToggleStateAndEnable(bool isSel,bool state)
    {
        if (toggle != null)
        {
            toggle.Set(isSel);
            toggle.enabled = state;
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        if (toggle != null && toggle.enabled)
        {
            NotifyParentWin("SelRecastTalismanAttr", liteDatum);
        }
    }
}
