/*
 * Converts a LightingCmd to and from a dictionary under six keys: time, amount, color, focus flag,
 * id and autoUnexe. LoadCfg reads each through DictTo with the fresh command's value as the third
 * argument. SaveCfg writes them back, or returns an empty dictionary for other argument types.
 */
using System.Collections.Generic;

public class LightingCmdJsonCfgLoader : JsonBaseCfgLoader
{
	public const string c_time = "time";
	public const string c_amount = "amount";
	public const string c_color = "color";
	public const string c_focus_main = "focus_main";
	public const string c_id = "id";
	public const string c_autoUnexe = "autoUnexe";
	public LightingCmdJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		LightingCmd datum = new LightingCmd();
		datum.time = DictTo<float>(dict, c_time, datum.time);
		datum.amount = DictTo<float>(dict, c_amount, datum.amount);
		datum.color = DictTo<UnityEngine.Color>(dict, c_color, datum.color);
		datum.focusMain = DictTo<bool>(dict, c_focus_main, datum.focusMain);
		datum.id = DictTo<int>(dict, c_id, datum.id);
		datum.autoUnexecute = DictTo<bool>(dict, c_autoUnexe, datum.autoUnexecute);
		return datum;
	}

	public override Dictionary<string, object> SaveCfg(object datum)
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		LightingCmd model = datum as LightingCmd;
		if (model == null)
		{
			return dict;
		}
		dict[c_time] = model.time;
		dict[c_amount] = model.amount;
		// The Color is stored as the struct itself, with no conversion helper, so reading it back
		// relies on DictTo<UnityEngine.Color>.
		dict[c_color] = model.color;
		dict[c_focus_main] = model.focusMain;
		dict[c_id] = model.id;
		dict[c_autoUnexe] = model.autoUnexecute;
		return dict;
	}
}
