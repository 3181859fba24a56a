/*
 * Holds one material copy's config row, loaded from the named CSV table. After loading, the
 * goto_cmds text is parsed into a command list that ExecuteGoToCmd runs as parallel commands.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// sampleCopy数据Model
/// </summary>
[CSVModel("conf_cli_samplecopy_sample_copy")]
public class SampleCopyModel : ModelBase
{

	[ModelField("goto_cmds")]
	public string gotoCmds;

	[ModelField("background")]
	public string background;

	[ModelField("level_limit")]
	public int level_limit;

	/// <summary>
	/// Parsed from gotoCmds in DoCfgLoaded; while it is null or empty, ExecuteGoToCmd does nothing.
	/// </summary>
	List<CmdBaseModel> mGotoCmds = null;
	private BaseCmdExecutor mExecutor = null;

	protected override void DoCfgLoaded ()
	{
		base.DoCfgLoaded ();
		mGotoCmds = ParamCfgsLoader.LoadList<CmdBaseModel> (gotoCmds);

	}

	public void ExecuteGoToCmd(){
		if (mGotoCmds != null && mGotoCmds.Count > 0) {
			// Removes the executor of the previous run before starting another; the new executor
			// replaces it in mExecutor.
			CmdService.RemoveParallelCmdExecutor(mExecutor);
			mExecutor = CmdService.ExecuteParallelCmds(mGotoCmds, 
			                                           delegate(BaseCmdExecutor baseCmd){
			},
			                                           null);
		}
	}
}
