/// <summary>
/// Passes an equipment datum's base attribute list to its adapter to rebuild the rows. Other data
/// leaves the existing rows as they are.
/// </summary>
public class TipsWin_EquipExtraTipsView_BaseMax : FragmentModel
{
	public TipsWin_EquipExtraTipsView_BaseMax_Adapter adapter;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
		PlayerEquipmentModel playerEquipmentModel = this.datum as PlayerEquipmentModel;
		if (playerEquipmentModel != null)
		{
			this.adapter.SetParam(playerEquipmentModel.showBaseAttrList);
		}
	}
}
