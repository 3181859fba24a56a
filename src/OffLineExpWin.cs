/*
 * Shows the offline minutes and experience passed in the intent as "min" and "exp", each
 * defaulting to 0.
 */
using System.Collections.Generic;

public class OffLineExpWin : WindowModel {
	public LabelModel timeLabel;
	public LabelModel expLabel;

	void OnOpen()
	{
		timeLabel.SetTextByParam(new List<object> { intent.GetValue<int>("min", 0) }) ;
		expLabel.SetTextByParam(new List<object> { intent.GetValue<int>("exp", 0)  }) ;
	}
}
