/*
 * Keeps a registry of JSON loaders keyed by their key field and routes data between JSON text,
 * decoded dictionaries and LiteModelBase objects through them. Loading picks a loader by explicit
 * key or by the object's own "key" entry, calls its LoadCfg, casts the result to T and runs
 * _LoadedCfg on success. Saving looks the loader up by key and calls SaveCfg. String variants wrap
 * these with MiniJSON's Deserialize and Serialize, and list variants apply the single-item path to
 * each element.
 */
using System.Collections.Generic;
using MiniJSON;

public class JsonCfgsLoader {
    private const string gKey = "key";

    private static Dictionary<string, JsonBaseCfgLoader> gCfgLoaders
        = new Dictionary<string, JsonBaseCfgLoader>();

    private static JsonBaseCfgLoader GetLoader(string key) {
        JsonBaseCfgLoader loader = null;
        if(gCfgLoaders.TryGetValue(key, out loader)) {
            return loader;
        }
        return null;
    }

    #region _load-save
    public static void AddLoader(JsonBaseCfgLoader loader) {
        // The first loader registered for a key stays; a duplicate is logged as an error and
        // dropped.
        if(gCfgLoaders.ContainsKey(loader.key)) {
            UnityEngine.Debug.LogError("Json Loader is exists: " + loader);
            return;
        }
        gCfgLoaders.Add(loader.key, loader);
    }

    public static T LoadByJsonStr<T>(string jsonStr, string loaderKey = null) where T : LiteModelBase {
        // A string that does not decode to a JSON object gives a null dictionary, which Load turns
        // into null.
        Dictionary<string, object> dict = Json.Deserialize(jsonStr) as Dictionary<string, object>;
        return Load<T>(dict, loaderKey);
    }

    public static List<T> LoadSampleListByStr<T>(string jsonStr) {
        List<object> list = Json.Deserialize(jsonStr) as List<object>;
        return LoadSampleList<T>(list);
    }

    public static List<T> LoadListByStr<T>(string jsonStr, string loaderKey = null) where T : LiteModelBase {
        List<object> list = Json.Deserialize(jsonStr) as List<object>;
        return LoadList<T>(list, loaderKey);
    }

    public static T Load<T>(Dictionary<string, object> json, string loaderKey = null) where T : LiteModelBase {
        if(json == null) {return null;}
        // With no loaderKey, the object names its own loader: {"key": "a", ...} uses the loader
        // registered under "a". An explicit loaderKey ignores that entry.
        if(string.IsNullOrEmpty(loaderKey)) {
            object val = null;
            if(!json.TryGetValue(gKey, out val)) {
                UnityEngine.Debug.Log("Can't find key in json!");
                return null;
            }
            loaderKey = val.ToString();
        }
        JsonBaseCfgLoader loader = GetLoader(loaderKey);
        if(loader == null) {return null;}
        // The as cast returns null when the loader builds a different type, and _LoadedCfg runs
        // only on a non-null result.
        T t = loader.LoadCfg(json) as T;
        if(t != null) {
            t._LoadedCfg();
        }
        return t;
    }

    public static List<T> LoadSampleList<T>(List<object> jsonArr, string loaderKey = null) {
        List<T> sampleList = new List<T>();
        if(jsonArr == null) {
            return sampleList;
        }
        for(int i = 0, max = jsonArr.Count; i < max; i++) {
            T t = CustConvert.CastTo<T>(jsonArr[i], default(T));
            sampleList.Add(t);
        }
        return sampleList;
    }

    public static List<T> LoadList<T>(List<object> jsonArr, string loaderKey = null) where T : LiteModelBase {
        List<T> list = new List<T>();
        if(jsonArr == null) {
            return list;
        }
        for(int i = 0, max = jsonArr.Count; i < max; i++) {
            // Non-object entries and entries no loader handles are dropped, so the result can be
            // shorter than the input. With a null loaderKey, each element may pick a different
            // loader.
            T t = Load<T>(jsonArr[i] as Dictionary<string, object>, loaderKey);
            if(t != null) {
                list.Add(t);
            }
        }
        return list;
    }

    public static Dictionary<string, object> Save(LiteModelBase datum, string loaderKey) {
        JsonBaseCfgLoader loader = GetLoader(loaderKey);
        if(loader == null) {
            // An unknown key gives an empty dictionary, while a known loader that does not
            // override SaveCfg gives null.
            return new Dictionary<string, object>();
        }
        return loader.SaveCfg(datum);
    }

    public static List<object> SaveSampleList<T>(List<T> data) {
        List<object> list = new List<object>();
        if(data == null) {
            return list;
        }
        for(int i = 0, max = data.Count; i < max; i++) {
            list.Add(data[i]);
        }
        return list;
    }

    public static List<object> SaveList<T>(List<T> data, string loaderKey) where T : LiteModelBase {
        List<object> list = new List<object>();
        if(data == null) {
            return list;
        }
        for(int i = 0, max = data.Count; i < max; i++) {
            // Each element is saved with the same loaderKey. The shown SaveCfg overrides write no
            // "key" entry, so reloading the output needs that loaderKey passed back in.
            list.Add(Save(data[i], loaderKey));
        }
        return list;
    }

    public static string SaveToStr(LiteModelBase datum, string loaderKey) {
        return Json.Serialize(Save(datum, loaderKey));
    }

    public static string SaveSampleListToStr<T>(List<T> data) {
        return Json.Serialize(SaveSampleList(data));
    }

    public static string SaveListToStr<T>(List<T> data, string loaderKey) where T : LiteModelBase {
        return Json.Serialize(SaveList(data, loaderKey));
    }
    #endregion

    public static void ClearUnvalidRef() {
    }
}
