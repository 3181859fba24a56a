/*
 * Converts a BuffPanicCmd to and from a dictionary. A single float range sits alongside cfgId and
 * the shared idx, time, id and autoUnexe keys, and load and save use the same six constants.
 */
using System.Collections.Generic;

public class BuffPanicCmdJsonCfgLoader : JsonBaseCfgLoader
{
	public const string c_range = "range";
	public const string c_cfgId = "cfgId";
	public const string c_idx = "idx";
	public const string c_time = "time";
	public const string c_id = "id";
	public const string c_autoUnexe = "autoUnexe";

	public BuffPanicCmdJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		BuffPanicCmd datum = new BuffPanicCmd();
		// range is read as a float, and time on the later line is also a float. The remaining
		// numeric keys here are ints.
		datum.range = DictTo<float>(dict, c_range, datum.range);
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
		// A null argument or a wrong type returns an empty dictionary.
		BuffPanicCmd t = datum as BuffPanicCmd;
		if (t == null)
		{
			return dict;
		}
		dict[c_range] = t.range;
		dict[c_cfgId] = t.cfgId;
		dict[c_idx] = t.idx;
		dict[c_time] = t.time;
		dict[c_id] = t.id;
		dict[c_autoUnexe] = t.autoUnexecute;

		return dict;
	}
}
