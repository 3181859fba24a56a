/*
 * Converts a HideItemCmd to and from a dictionary under six keys, covering visibility, item name,
 * index, time, id and the auto-unexecute flag. LoadCfg reads each key into a fresh command through
 * DictTo, seeded with the command's initial values. SaveCfg writes the same six keys, or returns
 * an empty dictionary for any other argument type.
 */
using System.Collections.Generic;

public class HideItemCmdJsonCfgLoader : JsonBaseCfgLoader
{
	public const string c_visible = "visible";
	public const string c_itemName = "itemName";
	public const string c_idx = "idx";
	public const string c_time = "time";
	public const string c_id = "id";
	public const string c_autoUnexe = "autoUnexe";
	public HideItemCmdJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		HideItemCmd datum = new HideItemCmd();
		datum.visible = DictTo<bool>(dict, c_visible, datum.visible);
		datum.itemName = DictTo<string>(dict, c_itemName, datum.itemName);
		datum.idx = DictTo<int>(dict, c_idx, datum.idx);
		datum.time = DictTo<float>(dict, c_time, datum.time);
		datum.id = DictTo<int>(dict, c_id, datum.id);
		// The stored key is autoUnexe while the field is autoUnexecute. SaveCfg uses the same
		// constant, so the pair round-trips.
		datum.autoUnexecute = DictTo<bool>(dict, c_autoUnexe, datum.autoUnexecute);
		return datum;
	}

	public override Dictionary<string, object> SaveCfg(object datum)
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		HideItemCmd model = datum as HideItemCmd;
		if (model == null)
		{
			return dict;
		}
		dict[c_visible] = model.visible;
		dict[c_itemName] = model.itemName;
		dict[c_idx] = model.idx;
		dict[c_time] = model.time;
		dict[c_id] = model.id;
		dict[c_autoUnexe] = model.autoUnexecute;
		return dict;
	}
}
