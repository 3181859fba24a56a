/*
 * Converts a BuffReplaceAnimCmd to and from a dictionary. Two strings, origin and replace, sit
 * beside the shared idx, time, id and autoUnexe keys, and both directions use the same six
 * constants.
 */
using System.Collections.Generic;

public class BuffReplaceAnimCmdJsonCfgLoader : JsonBaseCfgLoader
{
	public const string c_origin = "origin";
	public const string c_replace = "replace";
	public const string c_idx = "idx";
	public const string c_time = "time";
	public const string c_id = "id";
	public const string c_autoUnexe = "autoUnexe";

	public BuffReplaceAnimCmdJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		BuffReplaceAnimCmd datum = new BuffReplaceAnimCmd();
		// origin and replace are both plain strings. Only the key constants tie them to stored
		// data.
		datum.origin = DictTo<string>(dict, c_origin, datum.origin);
		datum.replace = DictTo<string>(dict, c_replace, datum.replace);
		datum.idx = DictTo<int>(dict, c_idx, datum.idx);
		datum.time = DictTo<float>(dict, c_time, datum.time);
		datum.id = DictTo<int>(dict, c_id, datum.id);
		datum.autoUnexecute = DictTo<bool>(dict, c_autoUnexe, datum.autoUnexecute);

		return datum;
	}

	public override Dictionary<string, object> SaveCfg(object datum)
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		// A null argument or a non-BuffReplaceAnimCmd argument returns an empty dictionary.
		BuffReplaceAnimCmd t = datum as BuffReplaceAnimCmd;
		if (t == null)
		{
			return dict;
		}
		dict[c_origin] = t.origin;
		dict[c_replace] = t.replace;
		dict[c_idx] = t.idx;
		dict[c_time] = t.time;
		dict[c_id] = t.id;
		dict[c_autoUnexe] = t.autoUnexecute;

		return dict;
	}
}
