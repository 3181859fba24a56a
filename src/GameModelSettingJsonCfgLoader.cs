/*
 * Converts a GameModelSetting to and from a dictionary. It holds a UnityEngine SystemLanguage, a
 * nested GameOption handled by JsonCfgsLoader with the tag game_option, and four display and
 * notification flags.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameModelSettingJsonCfgLoader : JsonBaseCfgLoader
{
	public const string c_language = "language";
	public const string c_performOption = "performOption";
	public const string c_show_name = "show_name";
	public const string c_show_hp = "show_hp";
	public const string c_wide_screen = "wide_screen";
	public const string c_push_notic = "push_notic";

	public GameModelSettingJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		GameModelSetting datum = new GameModelSetting();
		// The language is read by DictTo with SystemLanguage as the type argument.
		datum.language = DictTo<SystemLanguage>(dict, c_language, datum.language);
		if (dict.ContainsKey(c_performOption))
		{
			// The key performOption maps to the field perform. If the key is missing, perform
			// keeps its constructor value.
			datum.perform = JsonCfgsLoader.Load<GameOption>(dict[c_performOption] as Dictionary<string, object>, "game_option");
		}
		datum.showName = DictTo<bool>(dict, c_show_name, datum.showName);
		datum.showHP = DictTo<bool>(dict, c_show_hp, datum.showHP);
		datum.wideScreen = DictTo<bool>(dict, c_wide_screen, datum.wideScreen);
		datum.pushNotic = DictTo<bool>(dict, c_push_notic, datum.pushNotic);

		return datum;
	}

	public override Dictionary<string, object> SaveCfg(object datum)
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		GameModelSetting t = datum as GameModelSetting;
		if (t == null)
		{
			return dict;
		}
		// The enum value is stored as is, with no conversion to int or string in this method.
		dict[c_language] = t.language;
		dict[c_performOption] = JsonCfgsLoader.Save(t.perform, "game_option");
		dict[c_show_name] = t.showName;
		dict[c_show_hp] = t.showHP;
		dict[c_wide_screen] = t.wideScreen;
		dict[c_push_notic] = t.pushNotic;

		return dict;
	}
}
