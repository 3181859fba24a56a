/*
 * Fills the drop-down adapter with every GM command upcast to LiteModelBase, or with null when the
 * command list is missing.
 */
using System.Collections.Generic;
using UnityEngine;

public class GMCmdWin_CmdListBoardAdapter : AdapterBase {
	
	protected override void OnOrganizeData ()
	{
		base.OnOrganizeData ();
		List<GMCmdModel> tmpList = GMService.gmCmds;
		if(tmpList!=null) {
			liteData = tmpList.ConvertAll<LiteModelBase>((x) => {return x;});
		}
		else {
			liteData = null;
		}
	}
}
