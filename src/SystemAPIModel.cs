/*
 * Config row for one hint bit of a system. On load it splits taskStr on ':' into taskType and
 * taskId, then installs the condition the factory builds for it. CheckDatumAPIValid runs that
 * condition against a datum. When it passes, the bit is recorded on this model and on its group,
 * so SetGroup must be called before any check can pass.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[CSVModel("conf_cli_system_system_api")]
public class SystemAPIModel : SystemBase 
{

	[ModelField("bit")]											public int bit;
	[ModelField("hint_res_path")]								public string hintResPath;
	[ModelField("name_sprite")]									public string nameSprite;
	[ModelField("task_id")]									public int   getAwardTaskId;

	public SystemGroupModel apiGroup { get; private set; }
	
	private SystemAPICondBaseModel	mHintCheckCond;
	#region ----load config---
	protected override void DoCfgLoaded ()
	{
		base.DoCfgLoaded ();
		// Empty entries are dropped before indexing. For example, "3:1005" gives taskType 3 and
		// taskId 1005, and an empty string gives 0 for both.
		List<int> temp = StringExtend.SplitToList<int>(taskStr, gTaskSepc, StringSplitOptions.RemoveEmptyEntries);
		taskType = temp.Count > 0 ? temp[0] :0 ;
		taskId = temp.Count > 1 ? temp[1] : 0;
		SetCond(SystemAPICondFactory.CreateAPICond(this));
	}
	private void SetCond(SystemAPICondBaseModel value)
	{
		// Any previous condition is finalized before replacement, so reloading does not leave an
		// old one initialized.
		if (mHintCheckCond != null)
			mHintCheckCond.Final();		
		mHintCheckCond = value;
		if (mHintCheckCond != null)
		{
			// The parent is set before Init runs, so Init can already read it.
			mHintCheckCond.parent =	this;
			mHintCheckCond.Init();
		}
	}

	#endregion
    public void SetGroup(SystemGroupModel value)
    {
        apiGroup = value;
    }
	public bool CheckDatumAPIValid(ModelBase datum)
	{
		if(mHintCheckCond != null) {
			// The datum is passed through the condition's field and cleared after Execute, so the
			// condition keeps no reference between checks.
			mHintCheckCond.datum = datum;
			var ret = mHintCheckCond.Execute();
			mHintCheckCond.datum = null;
			if(ret)
            {
                AddAPIValidLayer(bit);
                // A passing check dereferences apiGroup, which is only assigned through SetGroup.
                apiGroup.AddAPIValidLayer(bit);   
            }
			return ret;
		}
		return false;	
	}

	private	static char[]	gTaskSepc	=	new char[] { ':' };
}
