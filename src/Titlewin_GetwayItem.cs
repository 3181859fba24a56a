/*
 * Writes a title's first source description into one label. When show_progress is set,
 * progress_min and progress_max are added as format arguments.
 */
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine;


public class Titlewin_GetwayItem:UIViewModelBase
{
	public LabelModel myDes;
	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		var model = datumAs<TitleMenuModel>();
		// If any piece is missing, the label text is left untouched.
		if (myDes != null && model != null && model.getwayDesList != null && model.getwayDesList.Count > 0)
        {
            if (model.show_progress)
            {
				myDes.SetText(model.getwayDesList[0], new List<object>() {model.progress_min,model.progress_max});
			}
			else
            {
				myDes.SetText(model.getwayDesList[0], (object[])null);
			}
		}
	}
}
