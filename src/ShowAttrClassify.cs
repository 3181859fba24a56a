/*
 * Holds a numeric category and the attribute entries listed under it.
 */
using System.Collections.Generic;

public class ShowAttrClassify : LiteModelBase
{
	public int classify;

	public List<AttrInfo> showList = new List<AttrInfo>();
}
