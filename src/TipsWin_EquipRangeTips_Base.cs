/// <summary>
/// Passes an equipment datum's base attribute range list to its adapter to rebuild the range rows.
/// Other data leaves the existing rows.
/// </summary>
public class TipsWin_EquipRangeTips_Base : FragmentModel
{
	public TipsWin_EquipRangeTips_Base_AttrRangItem_Adapter adapter;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		PlayerEquipmentModel playerEquipmentModel = this.datum as PlayerEquipmentModel;
		if (playerEquipmentModel != null)
		{
			this.adapter.SetParam(playerEquipmentModel.showBaseRangeAttrList);
		}
	}
}
