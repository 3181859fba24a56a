/*
 * Draws one aptitude row of a pet map entry: its name from the aptitude definition, or null
 * without one, and its lower and upper limits passed together to the value label.
 */
using System.Collections.Generic;

public class PetWin_PetMap_AptitudeItem : UIViewModelBase
{
    public LabelModel mAptitudeNameLab;
    public LabelModel mAptitudeValueLab;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var list = this.liteDatumAs<PetAptitude>();
        if (list == null) { return; }

        SetLabelData(mAptitudeNameLab, list.def != null ? list.def.nameTxt : null);
        SetLabelData(mAptitudeValueLab, new List<object> { list.lowerLimit, list.upperLimit });
    }
}
