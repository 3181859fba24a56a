/*
 * Converts a BuffReplaceShaderCmd to and from a dictionary. It covers a shader path, cfgId and the
 * shared idx, time, id and autoUnexe keys, and LoadCfg and SaveCfg use the same six constants.
 */
using System.Collections.Generic;

public class BuffReplaceShaderCmdJsonCfgLoader : JsonBaseCfgLoader
{
	/// <summary>
	/// The stored key is shader while the field is shaderPath. Keep the string if existing data
	/// uses it.
	/// </summary>
	public const string c_shader = "shader";
	public const string c_cfgId = "cfgId";
	public const string c_idx = "idx";
	public const string c_time = "time";
	public const string c_id = "id";
	public const string c_autoUnexe = "autoUnexe";

	public BuffReplaceShaderCmdJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		BuffReplaceShaderCmd datum = new BuffReplaceShaderCmd();
		datum.shaderPath = DictTo<string>(dict, c_shader, datum.shaderPath);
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
		// A null argument or any other type returns an empty dictionary.
		BuffReplaceShaderCmd t = datum as BuffReplaceShaderCmd;
		if (t == null)
		{
			return dict;
		}
		dict[c_shader] = t.shaderPath;
		dict[c_cfgId] = t.cfgId;
		dict[c_idx] = t.idx;
		dict[c_time] = t.time;
		dict[c_id] = t.id;
		dict[c_autoUnexe] = t.autoUnexecute;

		return dict;
	}
}
