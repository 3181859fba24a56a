/*
 * Converts a BuffParticlesCmd to and from a dictionary. It covers two strings (resource path and
 * body bone), three booleans and the shared idx, time, id and autoUnexe entries.
 * BuffParticlesStateCmdJsonCfgLoader reuses this type for its nested states under the tag
 * buff_particles_cmd.
 */
using System.Collections.Generic;

public class BuffParticlesCmdJsonCfgLoader : JsonBaseCfgLoader
{
	public const string c_res_path = "res_path";
	public const string c_body_bone = "body_bone";
	public const string c_adjust_size = "adjust_size";
	/// <summary>
	/// The key must stay spelled exactly recyle_when_disable, matching both the stored data and the
	/// field recyleWhenDisable.
	/// </summary>
	public const string c_recyle_when_disable = "recyle_when_disable";
	public const string c_show_strict = "show_strict";
	public const string c_idx = "idx";
	public const string c_time = "time";
	public const string c_id = "id";
	public const string c_autoUnexe = "autoUnexe";

	public BuffParticlesCmdJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		BuffParticlesCmd datum = new BuffParticlesCmd();
		datum.resPath = DictTo<string>(dict, c_res_path, datum.resPath);
		// bodyBone is read as a string, the same way as resPath on the line above.
		datum.bodyBone = DictTo<string>(dict, c_body_bone, datum.bodyBone);
		datum.adjustSize = DictTo<bool>(dict, c_adjust_size, datum.adjustSize);
		datum.recyleWhenDisable = DictTo<bool>(dict, c_recyle_when_disable, datum.recyleWhenDisable);
		datum.showStrict = DictTo<bool>(dict, c_show_strict, datum.showStrict);
		datum.idx = DictTo<int>(dict, c_idx, datum.idx);
		datum.time = DictTo<float>(dict, c_time, datum.time);
		datum.id = DictTo<int>(dict, c_id, datum.id);
		datum.autoUnexecute = DictTo<bool>(dict, c_autoUnexe, datum.autoUnexecute);

		return datum;
	}

	public override Dictionary<string, object> SaveCfg(object datum)
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		// A null argument or a non-BuffParticlesCmd argument produces an empty dictionary.
		BuffParticlesCmd t = datum as BuffParticlesCmd;
		if (t == null)
		{
			return dict;
		}
		dict[c_res_path] = t.resPath;
		dict[c_body_bone] = t.bodyBone;
		dict[c_adjust_size] = t.adjustSize;
		dict[c_recyle_when_disable] = t.recyleWhenDisable;
		dict[c_show_strict] = t.showStrict;
		dict[c_idx] = t.idx;
		dict[c_time] = t.time;
		dict[c_id] = t.id;
		dict[c_autoUnexe] = t.autoUnexecute;

		return dict;
	}
}
