/*
 * Row fields that StrengthenTypeModelCSVCfgLoader.DoFillModel copies in from like-named sheet
 * columns.
 */
using UnityEngine;

public partial class StrengthenTypeModel : ModelBase<StrengthenTypeModel>
{
	public string gotoCmds;
	public int system_classify;
	public int valid_view_mask;
	public int is_in_choose_win;
	public string classify_type;
}
