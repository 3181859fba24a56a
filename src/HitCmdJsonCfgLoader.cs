/*
 * Converts a HitCmd to and from a dictionary under four keys: idx, time, id and autoUnexe. The
 * load and save methods use the same constants, and a non-HitCmd argument saves as an empty
 * dictionary.
 */
using System.Collections.Generic;

public class HitCmdJsonCfgLoader : JsonBaseCfgLoader
{
	public const string c_idx = "idx";
	public const string c_time = "time";
	public const string c_id = "id";
	public const string c_autoUnexe = "autoUnexe";
	public HitCmdJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		HitCmd datum = new HitCmd();
		datum.idx = DictTo<int>(dict, c_idx, datum.idx);
		datum.time = DictTo<float>(dict, c_time, datum.time);
		datum.id = DictTo<int>(dict, c_id, datum.id);
		// The short key autoUnexe maps to the field autoUnexecute in both directions.
		datum.autoUnexecute = DictTo<bool>(dict, c_autoUnexe, datum.autoUnexecute);
		return datum;
	}

	public override Dictionary<string, object> SaveCfg(object datum)
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		HitCmd model = datum as HitCmd;
		if (model == null)
		{
			return dict;
		}
		dict[c_idx] = model.idx;
		dict[c_time] = model.time;
		dict[c_id] = model.id;
		dict[c_autoUnexe] = model.autoUnexecute;
		return dict;
	}
}
