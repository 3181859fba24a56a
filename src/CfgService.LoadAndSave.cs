/*
 * Static entry points that load LiteModelBase models from JSON config paths or parameter strings,
 * and save models back to JSON-shaped dictionaries and lists. JSON loads fetch raw data through
 * ResourcesService.LoadJsonCfg, then hand it to JsonCfgsLoader. Parameter strings go straight to
 * ParamCfgsLoader.
 */
using System.Collections.Generic;

public partial class CfgService : Singleton<CfgService>
{
    public static T LoadFromJson<T>(string path, string key = null) where T : LiteModelBase
    {
        var rawTxt = ResourcesService.LoadJsonCfg(path);
        // The `as` cast yields null when the loaded object is not a Dictionary<string, object>.
        // That null is passed on to Load, which then receives no data.
        return JsonCfgsLoader.Load<T>(rawTxt as Dictionary<string, object>, key);
    }

    public static List<T> LoadListFromJson<T>(string path, string key = null) where T : LiteModelBase
    {
        var rawTxt = ResourcesService.LoadJsonCfg(path);
        // For the list variant, the raw object must be a List<object>, or LoadList receives null.
        return JsonCfgsLoader.LoadList<T>(rawTxt as List<object>, key);
    }

    public static T LoadFromParam<T>(string cfgTxt) where T : LiteModelBase
    {
        return ParamCfgsLoader.Load<T>(cfgTxt);
    }

    public static List<T> LoadListFromParam<T>(string cfgTxt) where T : LiteModelBase
    {
        return ParamCfgsLoader.LoadList<T>(cfgTxt);
    }

    public static Dictionary<string, object> SaveToJson(LiteModelBase datum, string key)
    {
        return JsonCfgsLoader.Save(datum, key);
    }

    public static List<object> SaveListToJson(List<LiteModelBase> data, string key)
    {
        return JsonCfgsLoader.SaveList(data, key);
    }

}
