/// <summary>
/// Lists a MountCurrRankModel's total attributes whose showClassify equals this adapter's classify
/// when showThisClassify is true, or differs from it otherwise. Entries without an attrModel are
/// dropped.
/// </summary>
public class MountTotalAttrAdapter : AdapterBase {

	public bool showThisClassify;	// true为显示

	protected override void OnOrganizeData() {
		base.OnOrganizeData();
		MountCurrRankModel tempDatum = datumAs<MountCurrRankModel>();
		if(tempDatum != null && tempDatum.totalAttrList != null) {
			liteData = tempDatum.totalAttrList.FindAll(x => {
				return x.attrModel != null && (showThisClassify? 
					x.attrModel.showClassify == classify : x.attrModel.showClassify != classify); 
			}).ConvertAll<LiteModelBase>(x => x as LiteModelBase);
		}
		else {
			liteData = null;
		}
	}
}
