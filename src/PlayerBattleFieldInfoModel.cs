/*
 * Mirrors camp, uid and the self flag from a zone object; passing null clears zoneObject but keeps
 * the earlier camp, uid and isSelf.
 */
using UnityEngine;

[InstModel("", typeof(string), true)]
public class PlayerBattleFieldInfoModel : ModelBase
{
	public int camp
	{
		get;
		private set;
	}

	public ZoneObject zoneObject
	{
		get;
		private set;
	}

	public bool isSelf
	{
		get;
		private set;
	}

	public void SetData(ZoneObject obj)
	{
		this.zoneObject = obj;
		if (this.zoneObject != null)
		{
			this.camp = this.zoneObject.camp;
			this.uid = this.zoneObject.uid;
			this.isSelf = this.zoneObject.isSelf;
		}
	}
}
