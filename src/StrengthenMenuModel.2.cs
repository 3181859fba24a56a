/*
 * Row fields that StrengthenMenuModelCSVCfgLoader.DoFillModel copies in from matching sheet
 * columns.
 */
using UnityEngine;

public partial class StrengthenMenuModel : ModelBase<StrengthenMenuModel>
{
	public int lvlMin;
	public int lvlMax;
	public string iconSel;
	public int parentClassify;
	public int cmdType;
}
