/// <summary>
/// Shows a CareerDef's nameId in its label and does nothing when no CareerDef datum is set.
/// </summary>
public class CareerComItem : UIViewModelBase {
	public LabelModel nameLab;

	protected override void DoUpdateView() {
		base.DoUpdateView();
		CareerDef tempDatum = datumAs<CareerDef>();
		if(tempDatum == null) {
			return;
		}
		SetLabelData(nameLab, tempDatum.nameId);
	}
}
