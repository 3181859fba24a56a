/// <summary>
/// Passes an equipment datum's fixed entry list to its adapter, which shows one row per entry.
/// Other data leaves the existing rows.
/// </summary>
public class TipsWin_EquipRangeTips_Polish : FragmentModel
{
	public TipsWin_EquipRangeTips_Polish_Item_Adapter adapter;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		PlayerEquipmentModel playerEquipmentModel = this.datum as PlayerEquipmentModel;
		if (playerEquipmentModel != null)
		{
			this.adapter.SetParam(playerEquipmentModel.fixedEntry);
		}
	}
}
