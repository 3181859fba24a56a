/*
 * Filters the titles in liteDatum to those with this adapter's classify that can be shown, sorts
 * them by ascending showPos and exposes them as liteData; missing titles give null.
 */
using System.Collections.Generic;

public class HUDTitlesAdapter : AdapterBase
{
	protected override void OnOrganizeData()
	{
		base.OnOrganizeData();
		ZoneObjectTitles zoneObjectTitles = liteDatum as ZoneObjectTitles;
		if (zoneObjectTitles != null && zoneObjectTitles.allTitle != null)
		{
			List<ZoneObjectTitle> list = zoneObjectTitles.allTitle.FindAll((ZoneObjectTitle x) => x.classify == classify && x.isCanShow);
			list.Sort((ZoneObjectTitle x, ZoneObjectTitle y) => x.showPos.CompareTo(y.showPos));
			liteData = list.ConvertAll<LiteModelBase>((ZoneObjectTitle x) => x);
		}
		else
		{
			liteData = null;
		}
	}
}
