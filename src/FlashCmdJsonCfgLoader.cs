/*
 * Converts a FlashCmd to and from a dictionary. It covers an int mode, a float amount, a float
 * time, a focus_main flag, id and autoUnexe, with matching keys on load and save.
 */
using System.Collections.Generic;

public class FlashCmdJsonCfgLoader : JsonBaseCfgLoader
{
	/// <summary>
	/// This set has no idx key, unlike most of the command loaders.
	/// </summary>
	public const string c_mode = "mode";
	public const string c_amount = "amount";
	public const string c_time = "time";
	public const string c_focus_main = "focus_main";
	public const string c_id = "id";
	public const string c_autoUnexe = "autoUnexe";

	public FlashCmdJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		FlashCmd datum = new FlashCmd();
		datum.mode = DictTo<int>(dict, c_mode, datum.mode);
		datum.amount = DictTo<float>(dict, c_amount, datum.amount);
		datum.time = DictTo<float>(dict, c_time, datum.time);
		datum.focusMain = DictTo<bool>(dict, c_focus_main, datum.focusMain);
		datum.id = DictTo<int>(dict, c_id, datum.id);
		datum.autoUnexecute = DictTo<bool>(dict, c_autoUnexe, datum.autoUnexecute);

		return datum;
	}

	public override Dictionary<string, object> SaveCfg(object datum)
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		// A null argument or a wrong type yields an empty dictionary.
		FlashCmd t = datum as FlashCmd;
		if (t == null)
		{
			return dict;
		}
		dict[c_mode] = t.mode;
		dict[c_amount] = t.amount;
		dict[c_time] = t.time;
		dict[c_focus_main] = t.focusMain;
		dict[c_id] = t.id;
		dict[c_autoUnexe] = t.autoUnexecute;

		return dict;
	}
}
