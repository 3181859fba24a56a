/*
 * Converts a BuffMaterialStateCmd, which nests a list of BuffStateCmd entries and one default
 * BuffStateCmd, to and from a dictionary. The nested items go through JsonCfgsLoader under the tag
 * buff_state_cmd on both load and save. The flat fields use DictTo.
 */
using System.Collections.Generic;

public class BuffMaterialStateCmdJsonCfgLoader : JsonBaseCfgLoader
{
	public const string c_states = "states";
	public const string c_default_state = "default_state";
	public const string c_cfgId = "cfgId";
	public const string c_idx = "idx";
	public const string c_time = "time";
	public const string c_id = "id";
	public const string c_autoUnexe = "autoUnexe";

	public BuffMaterialStateCmdJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		BuffMaterialStateCmd datum = new BuffMaterialStateCmd();
		// If states is absent, the list field keeps whatever the constructor gave it. Only a
		// present key triggers LoadList.
		if (dict.ContainsKey(c_states))
		{
			// If the stored value is not a List<object>, the as cast hands LoadList a null.
			datum.states = JsonCfgsLoader.LoadList<BuffStateCmd>(dict[c_states] as List<object>, "buff_state_cmd");
		}
		if (dict.ContainsKey(c_default_state))
		{
			datum.defaultState = JsonCfgsLoader.Load<BuffStateCmd>(dict[c_default_state] as Dictionary<string, object>, "buff_state_cmd");
		}
		datum.cfgId = DictTo<int>(dict, c_cfgId, datum.cfgId);
		datum.idx = DictTo<int>(dict, c_idx, datum.idx);
		datum.time = DictTo<float>(dict, c_time, datum.time);
		datum.id = DictTo<int>(dict, c_id, datum.id);
		datum.autoUnexecute = DictTo<bool>(dict, c_autoUnexe, datum.autoUnexecute);

		return datum;
	}

	public override Dictionary<string, object> SaveCfg(object datum)
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		BuffMaterialStateCmd t = datum as BuffMaterialStateCmd;
		if (t == null)
		{
			return dict;
		}
		// Unlike the load path, save writes states and default_state unconditionally, whatever
		// their current values.
		dict[c_states] = JsonCfgsLoader.SaveList(t.states, "buff_state_cmd");
		dict[c_default_state] = JsonCfgsLoader.Save(t.defaultState, "buff_state_cmd");
		dict[c_cfgId] = t.cfgId;
		dict[c_idx] = t.idx;
		dict[c_time] = t.time;
		dict[c_id] = t.id;
		dict[c_autoUnexe] = t.autoUnexecute;

		return dict;
	}
}
