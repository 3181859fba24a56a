/*
 * Shows an integer argument divided by rate in its label, using integer division.
 */
using System.Collections.Generic;

public class LimitExchangeType : UIViewModelBase {
	public LabelModel argsLab;
	public int rate = 1;

	public void SetArgs(object o) {
		SetLabelData(argsLab, new List<object>() { MathHelper.TransStrToInt(o.ToString()) / rate });
	}
}
