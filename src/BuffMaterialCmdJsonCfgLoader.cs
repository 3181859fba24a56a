/*
 * Reads and writes a BuffMaterialCmd as a flat dictionary. It covers a resource path string, three
 * booleans for body, weapon and mount, and the shared idx, time, id and autoUnexe entries. LoadCfg
 * and SaveCfg use the same eight key constants, so both stay in step.
 */
using System.Collections.Generic;

public class BuffMaterialCmdJsonCfgLoader : JsonBaseCfgLoader
{
	/// <summary>
	/// The key res_path maps to the field resPath. Changing this string changes both the key
	/// SaveCfg writes and the key LoadCfg looks up.
	/// </summary>
	public const string c_res_path = "res_path";
	public const string c_body = "body";
	public const string c_weapon = "weapon";
	public const string c_mount = "mount";
	public const string c_idx = "idx";
	public const string c_time = "time";
	public const string c_id = "id";
	public const string c_autoUnexe = "autoUnexe";

	public BuffMaterialCmdJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		BuffMaterialCmd datum = new BuffMaterialCmd();
		datum.resPath = DictTo<string>(dict, c_res_path, datum.resPath);
		datum.body = DictTo<bool>(dict, c_body, datum.body);
		datum.weapon = DictTo<bool>(dict, c_weapon, datum.weapon);
		datum.mount = DictTo<bool>(dict, c_mount, datum.mount);
		datum.idx = DictTo<int>(dict, c_idx, datum.idx);
		datum.time = DictTo<float>(dict, c_time, datum.time);
		datum.id = DictTo<int>(dict, c_id, datum.id);
		datum.autoUnexecute = DictTo<bool>(dict, c_autoUnexe, datum.autoUnexecute);

		return datum;
	}

	public override Dictionary<string, object> SaveCfg(object datum)
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		// A null argument or a non-BuffMaterialCmd argument yields an empty dictionary.
		BuffMaterialCmd t = datum as BuffMaterialCmd;
		if (t == null)
		{
			return dict;
		}
		dict[c_res_path] = t.resPath;
		dict[c_body] = t.body;
		dict[c_weapon] = t.weapon;
		dict[c_mount] = t.mount;
		dict[c_idx] = t.idx;
		dict[c_time] = t.time;
		dict[c_id] = t.id;
		dict[c_autoUnexe] = t.autoUnexecute;

		return dict;
	}
}
