/*
 * Converts a BuffParticlesStateCmd to and from a dictionary. It holds a list of BuffParticlesCmd
 * states and one default BuffParticlesCmd, both passed through JsonCfgsLoader with the tag
 * buff_particles_cmd. It has no cfgId key, unlike the material-state variant.
 */
using System.Collections.Generic;

public class BuffParticlesStateCmdJsonCfgLoader : JsonBaseCfgLoader
{
	public const string c_states = "states";
	public const string c_default_state = "default_state";
	public const string c_idx = "idx";
	public const string c_time = "time";
	public const string c_id = "id";
	public const string c_autoUnexe = "autoUnexe";

	public BuffParticlesStateCmdJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		BuffParticlesStateCmd datum = new BuffParticlesStateCmd();
		// If states is missing, the constructor's list value is left untouched.
		if (dict.ContainsKey(c_states))
		{
			datum.states = JsonCfgsLoader.LoadList<BuffParticlesCmd>(dict[c_states] as List<object>, "buff_particles_cmd");
		}
		if (dict.ContainsKey(c_default_state))
		{
			// A default_state value that is not a Dictionary<string, object> reaches Load as null
			// through the as cast.
			datum.defaultState = JsonCfgsLoader.Load<BuffParticlesCmd>(dict[c_default_state] as Dictionary<string, object>, "buff_particles_cmd");
		}
		datum.idx = DictTo<int>(dict, c_idx, datum.idx);
		datum.time = DictTo<float>(dict, c_time, datum.time);
		datum.id = DictTo<int>(dict, c_id, datum.id);
		datum.autoUnexecute = DictTo<bool>(dict, c_autoUnexe, datum.autoUnexecute);

		return datum;
	}

	public override Dictionary<string, object> SaveCfg(object datum)
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		BuffParticlesStateCmd t = datum as BuffParticlesStateCmd;
		if (t == null)
		{
			return dict;
		}
		// The same tag string is used here as in LoadCfg, keeping the nested load and save paired.
		dict[c_states] = JsonCfgsLoader.SaveList(t.states, "buff_particles_cmd");
		dict[c_default_state] = JsonCfgsLoader.Save(t.defaultState, "buff_particles_cmd");
		dict[c_idx] = t.idx;
		dict[c_time] = t.time;
		dict[c_id] = t.id;
		dict[c_autoUnexe] = t.autoUnexecute;

		return dict;
	}
}
