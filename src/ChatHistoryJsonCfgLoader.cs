/*
 * Converts a ChatHistory to and from a dictionary. It holds two lists of plain values (int channel
 * filters and string uids) and one list of InputHistoryModel entries. Each list is loaded only
 * when its key is present, and all three are written on save.
 */
using System.Collections.Generic;
using UnityEngine;

public class ChatHistoryJsonCfgLoader : JsonBaseCfgLoader
{
	public const string c_chanel_filter = "chanel_filter";
	public const string c_history_uids = "history_uids";
	public const string c_input_his = "input_his";

	public ChatHistoryJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		ChatHistory datum = new ChatHistory();
		if (dict.ContainsKey(c_chanel_filter))
		{
			// LoadSampleList is given null in place of the tag that LoadList receives. If the key
			// is absent, the field keeps its constructor value.
			datum.chanelFilter = JsonCfgsLoader.LoadSampleList<int>(dict[c_chanel_filter] as List<object>, null);
		}
		if (dict.ContainsKey(c_history_uids))
		{
			datum.historyUids = JsonCfgsLoader.LoadSampleList<string>(dict[c_history_uids] as List<object>, null);
		}
		if (dict.ContainsKey(c_input_his))
		{
			datum.inputHis = JsonCfgsLoader.LoadList<InputHistoryModel>(dict[c_input_his] as List<object>, "input_history");
		}

		return datum;
	}

	public override Dictionary<string, object> SaveCfg(object datum)
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		ChatHistory t = datum as ChatHistory;
		if (t == null)
		{
			return dict;
		}
		// The plain lists are saved through JsonBaseCfgLoader.ListToJson. The model list goes
		// through SaveList with the same input_history tag used on load.
		dict[c_chanel_filter] = JsonBaseCfgLoader.ListToJson<int>(t.chanelFilter);
		dict[c_history_uids] = JsonBaseCfgLoader.ListToJson<string>(t.historyUids);
		dict[c_input_his] = JsonCfgsLoader.SaveList(t.inputHis, "input_history");

		return dict;
	}
}
