/*
 * Lists the fashion models for one equip slot (partId), sorted by cfgId and padded with null
 * entries up to itemLimit so the grid shows empty cells. Awake copies cellCount into
 * ApperanceItem's static cellCnt.
 */
using System;
public class ApperanceAdapter : AdapterBase
{
	public ApperanceItem defaultApperanceItem;
	public int cellCount = 3;
	int partId;
	public int itemLimit = 9;

	protected override void Awake ()
	{
		base.Awake ();
		ApperanceItem.cellCnt = cellCount;
	}

	protected override void OnOrganizeData ()
	{
        var temp = ApperanceService.fashionSystem.GetAllModels();
        temp = temp.FindAll(x => x as FashionModel != null && (x as FashionModel).equipPos == partId);
		temp.Sort ((x, y) => {
            return x.cfgId.CompareTo(y.cfgId);
        });
        // For example, itemLimit 9 with 4 matches adds 5 nulls, while 12 matches adds none and all
        // 12 are kept.
        int num = itemLimit - temp.Count;
        if (num > 0)
        {
            for (int i = 0; i < num; i++)
            {
                temp.Add(null);
            }
        }
		data = temp.ConvertAll<ModelBase> (x => x);
	}

	public void SetParam (int part)
	{
		partId = part;
		Refresh ();
	}

	public void ClearAllToggle ()
	{
		if (defaultApperanceItem != null) {
			defaultApperanceItem.SetToggle (true);
		}
	}
}
