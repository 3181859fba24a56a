/*
 * Renders one title entry from a TitleMenuModel: how to obtain it, its attribute bonus, its
 * remaining validity, its quality-coloured name, and which of the show or hide buttons applies.
 * ClickShowBtn and ClickCancleBtn forward to the model. IsFinishi lets child attribute views ask
 * whether the title is owned.
 */
using UnityEngine;
using System.Collections.Generic;

public class TitleChangHaoView : UIViewModelBase
{

    public LabelModel lab_Name;
    public LabelModel lab_getWay;
    public LabelModel lab_AttrAdd;
    public LabelModel lab_ValidTime;
    public LabelModel lab_FinishTime;
    public ButtonModel btnShow;
    public ButtonModel btnHide;
    public int QualityColorMode = 1;
    public int permanentId = 400002;//永久有效
    int unfinishedColorId = 54;//未获得时的显示颜色
    /// <summary>
    /// Reused across updates and cleared each time, so it holds only the current title's attribute
    /// values.
    /// </summary>
    System.Collections.Generic.List<object> param = new System.Collections.Generic.List<object>();
    protected override void DoUpdateView() 
    {
        base.DoUpdateView();
        var aModel_i = this.datumAs<TitleMenuModel>();
        if (aModel_i == null) return;
        // The first text id of the parsed getway list is shown; an empty list clears the label.
        SetLabelData(lab_getWay, aModel_i.getwayDesList.Count > 0 ? aModel_i.getwayDesList[0] : 0);
        param.Clear();
        
        for (int i = 0; i < aModel_i.mAttrList.Count; i++)
        {
            param.Add(aModel_i.mAttrList[i].GetMaxValue);
        }
        // Each attribute's max value is passed in order; text 400067 is used for more than one
        // attribute and 400068 otherwise.
        SetLabelData(lab_AttrAdd,aModel_i.mAttrList.Count > 1 ? 400067 :400068, param);
        // A valid_time of 0 means no expiry, and the label shows the permanentId text.
        if (aModel_i.valid_time == 0)
        {
            SetLabelData(lab_ValidTime,new List<object>(){TextService.GetTextModelFinalText(permanentId)});
        }
        else
        {
            var delta_i = TimerService.GetRemaintimeByValidtimeMs(aModel_i.valid_time);
            // The coarsest unit exceeded is used: more than a day shows whole days, more than an
            // hour shows hours, and any other positive remainder uses text 400071 with no value.
            // At 0 or less the label is not rewritten and keeps its previous text.
            if (delta_i > Formula.SECONDS_PER_DAY)
            {
                SetLabelData(lab_ValidTime, 400069, new List<object>(){delta_i / Formula.SECONDS_PER_DAY});
            }
            else if (delta_i > Formula.SECONDS_PER_HOUR)
            {
                SetLabelData(lab_ValidTime, 400070, new List<object>(){delta_i / Formula.SECONDS_PER_HOUR});
            }
            else if (delta_i > 0)
            {
                SetLabelData(lab_ValidTime, 400071);
            }
        }
        var title_name = SetService.FindElseCreateTextModel(aModel_i.nameId, aModel_i.cfgId).GetFinalText(aModel_i.dynamicParam);
        SetLabelData(lab_Name, new List<object>(){title_name});
        SetLabelColor(lab_Name, aModel_i.qualityDef.getQuaColor(QualityColorMode));
        // Show appears for an owned title that is not yet checked, and hide for an owned, checked
        // one. Unowned titles show neither button.
        if (btnShow != null)
            btnShow.gameObject.SetActive(aModel_i.isFinished && !aModel_i.isChecked);
        if (btnHide != null)
            btnHide.gameObject.SetActive(aModel_i.isFinished && aModel_i.isChecked);
    }

    public bool IsFinishi()
    {
        return this.datumAs<TitleMenuModel>().isFinished;
    }

    public void ClickShowBtn()
    {
        var model = this.datumAs<TitleMenuModel>();
        if(model != null)
        {
            model.SetPlayTitle();
        }
    }

    public void ClickCancleBtn()
    {
        var model = this.datumAs<TitleMenuModel>();
        if(model != null)
        {
            model.CancleTitle();
        }
    }
}
