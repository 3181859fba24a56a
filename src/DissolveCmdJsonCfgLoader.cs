/*
 * Converts a DissolveCmd to and from a dictionary. It covers a material path, a back flag, a float
 * dissolve time and the shared idx, time, id and autoUnexe keys, with both directions using the
 * same seven constants.
 */
using System.Collections.Generic;

public class DissolveCmdJsonCfgLoader : JsonBaseCfgLoader
{
	public const string c_mat_path = "mat_path";
	public const string c_back = "back";
	public const string c_dissolve_time = "dissolve_time";
	public const string c_idx = "idx";
	public const string c_time = "time";
	public const string c_id = "id";
	public const string c_autoUnexe = "autoUnexe";

	public DissolveCmdJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		DissolveCmd datum = new DissolveCmd();
		datum.matPath = DictTo<string>(dict, c_mat_path, datum.matPath);
		datum.back = DictTo<bool>(dict, c_back, datum.back);
		// dissolve_time and time are separate float keys and are stored independently.
		datum.dissolveTime = DictTo<float>(dict, c_dissolve_time, datum.dissolveTime);
		datum.idx = DictTo<int>(dict, c_idx, datum.idx);
		datum.time = DictTo<float>(dict, c_time, datum.time);
		datum.id = DictTo<int>(dict, c_id, datum.id);
		datum.autoUnexecute = DictTo<bool>(dict, c_autoUnexe, datum.autoUnexecute);

		return datum;
	}

	public override Dictionary<string, object> SaveCfg(object datum)
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		// A null argument or a non-DissolveCmd argument returns an empty dictionary.
		DissolveCmd t = datum as DissolveCmd;
		if (t == null)
		{
			return dict;
		}
		dict[c_mat_path] = t.matPath;
		dict[c_back] = t.back;
		dict[c_dissolve_time] = t.dissolveTime;
		dict[c_idx] = t.idx;
		dict[c_time] = t.time;
		dict[c_id] = t.id;
		dict[c_autoUnexe] = t.autoUnexecute;

		return dict;
	}
}
