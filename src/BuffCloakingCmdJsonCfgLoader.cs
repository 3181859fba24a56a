/*
 * Converts a BuffCloakingCmd to and from a string-keyed dictionary. LoadCfg builds a fresh command
 * and fills its eight fields through DictTo, and SaveCfg writes the same eight fields back under
 * the same key constants. Because both directions share one key set, a rename on either side must
 * be matched on the other.
 */
using System.Collections.Generic;

public class BuffCloakingCmdJsonCfgLoader : JsonBaseCfgLoader
{
	public const string c_full = "full";
	public const string c_onlyBody = "onlyBody";
	/// <summary>
	/// The stored key is act_self while the field is actSelf. What load and save must agree on is
	/// the key string, not the field name.
	/// </summary>
	public const string c_act_self = "act_self";
	public const string c_cfgId = "cfgId";
	public const string c_idx = "idx";
	public const string c_time = "time";
	public const string c_id = "id";
	public const string c_autoUnexe = "autoUnexe";

	public BuffCloakingCmdJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		BuffCloakingCmd datum = new BuffCloakingCmd();
		// Each DictTo call passes, as its third argument, the value the newly constructed command
		// already holds.
		datum.full = DictTo<bool>(dict, c_full, datum.full);
		datum.onlyBody = DictTo<bool>(dict, c_onlyBody, datum.onlyBody);
		datum.actSelf = DictTo<bool>(dict, c_act_self, datum.actSelf);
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
		// The as cast gives null both for a null argument and for any other type. In that case an
		// empty dictionary is returned instead of an exception being thrown.
		BuffCloakingCmd t = datum as BuffCloakingCmd;
		if (t == null)
		{
			return dict;
		}
		dict[c_full] = t.full;
		dict[c_onlyBody] = t.onlyBody;
		dict[c_act_self] = t.actSelf;
		dict[c_cfgId] = t.cfgId;
		dict[c_idx] = t.idx;
		dict[c_time] = t.time;
		dict[c_id] = t.id;
		dict[c_autoUnexe] = t.autoUnexecute;

		return dict;
	}
}
