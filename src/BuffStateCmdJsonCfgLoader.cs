/*
 * Converts a BuffStateCmd, made of idx, an int state, id and autoUnexe, to and from a dictionary.
 * BuffMaterialStateCmdJsonCfgLoader uses it for nested entries under the tag buff_state_cmd.
 */
using System.Collections.Generic;

public class BuffStateCmdJsonCfgLoader : JsonBaseCfgLoader
{
	/// <summary>
	/// This set has no time key, unlike the other command loaders.
	/// </summary>
	public const string c_idx = "idx";
	public const string c_state = "state";
	public const string c_id = "id";
	public const string c_autoUnexe = "autoUnexe";

	public BuffStateCmdJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		BuffStateCmd datum = new BuffStateCmd();
		datum.idx = DictTo<int>(dict, c_idx, datum.idx);
		datum.state = DictTo<int>(dict, c_state, datum.state);
		datum.id = DictTo<int>(dict, c_id, datum.id);
		datum.autoUnexecute = DictTo<bool>(dict, c_autoUnexe, datum.autoUnexecute);

		return datum;
	}

	public override Dictionary<string, object> SaveCfg(object datum)
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		BuffStateCmd t = datum as BuffStateCmd;
		if (t == null)
		{
			return dict;
		}
		dict[c_idx] = t.idx;
		dict[c_state] = t.state;
		dict[c_id] = t.id;
		dict[c_autoUnexe] = t.autoUnexecute;

		return dict;
	}
}
