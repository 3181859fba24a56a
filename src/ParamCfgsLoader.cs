/*
 * Builds LiteModelBase objects from compact parameter text, using loaders registered by a positive
 * integer id. One model is written as "id:p1|p2", and LoadList takes several separated by ';', so
 * "5:a|b;7:c" gives loader 5 with ["a", "b"] and loader 7 with ["c"]. The JSON forms carry the
 * same data as {"loaderId": ..., "params": [...]}. Every path ends in Load(string[], int), which
 * runs the loader and then _LoadedCfg.
 */
using System;
using System.Collections.Generic;
using MiniJSON;

public class ParamCfgsLoader {
    private static Dictionary<int, ParamBaseCfgLoader> gCfgLoaders
        = new Dictionary<int, ParamBaseCfgLoader>();

    private static ParamBaseCfgLoader GetLoader(int uid) {
        ParamBaseCfgLoader loader = null;
        if(gCfgLoaders.TryGetValue(uid, out loader)) {
            return loader;
        }
        return null;
    }

    private static char[] gSpecsId = new char[]{':'};
    private static char[] gSpesParam = new char[]{'|'};
    private static char[] gSpecsModel = new char[]{';'};
    #region _load-save
    public static void AddLoader(ParamBaseCfgLoader loader) {
        // Ids of zero or below are never stored, and for a repeated id the first loader silently
        // stays.
        if(loader.unipId <= 0) {return;}
        if(gCfgLoaders.ContainsKey(loader.unipId)) {return;}
        gCfgLoaders.Add(loader.unipId, loader);
    }

    public static T Load<T>(string cfgTxt) where T : LiteModelBase {
        if(string.IsNullOrEmpty(cfgTxt)) {return null;}
        string[] strArr = StringExtend.SplitAndTrim(cfgTxt, gSpecsId);
        if(strArr.Length >= 1) {
            // If CastTo returns its fallback 0, the next overload rejects that id and returns
            // null.
            int loaderId = CustConvert.CastTo(strArr[0], 0);
            string paramsTxt = null;
            // Text such as "5" with no ':' loads loader 5 with a null parameter array.
            if(strArr.Length > 1) {
                paramsTxt = strArr[1];
            }
            return Load<T>(paramsTxt, loaderId);
        }
        return null;
    }

    public static T Load<T>(string cfgTxt, int loaderId) where T : LiteModelBase {
        if(loaderId <= 0) {return null;}
        string[] ps = null;
        if(!string.IsNullOrEmpty(cfgTxt)) {
            // Empty pieces are dropped, so "a||b" gives two parameters.
            ps = StringExtend.SplitAndTrim(cfgTxt, gSpesParam, StringSplitOptions.RemoveEmptyEntries);
        }
        return Load<T>(ps, loaderId);
    }

    public static T Load<T>(string[] ps, int loaderId) where T : LiteModelBase {
        ParamBaseCfgLoader loader = GetLoader(loaderId);
        if(loader == null) {return null;}
        T t = loader.LoadCfg(ps) as T;
        if(t != null) {
            t._LoadedCfg();
        }
        return t;
    }

    public static List<T> LoadList<T>(string cfgTxt) where T : LiteModelBase {
        List<T> list = new List<T>();
        if(string.IsNullOrEmpty(cfgTxt)) {
            return list;
        }
        string[] strArr = StringExtend.SplitAndTrim(cfgTxt, gSpecsModel, StringSplitOptions.RemoveEmptyEntries);
        for(int i = 0, max = strArr.Length; i < max; i++) {
            T t = Load<T>(strArr[i]);
            if(t != null) {
                list.Add(t);
            }
        }
        return list;
    }

    public static T LoadFromJson<T>(string jsonTxt) where T : LiteModelBase {
        if(string.IsNullOrEmpty(jsonTxt)) {
            return null;
        }
        return LoadFromJosn<T>(Json.Deserialize(jsonTxt));
    }

    private static T LoadFromJosn<T>(object json) where T : LiteModelBase {
        Dictionary<string, object> dictJson = json as Dictionary<string, object>;
        if(dictJson == null) {return null;}
        // Both loaderId and params must be present, since the dictionary indexer throws on a
        // missing key. Every params element becomes its ToString text.
        int loaderId = MathHelper.TransStrToInt(dictJson["loaderId"].ToString());
        List<object> ps = dictJson["params"] as List<object>;
        string[] strArr = ps.ConvertAll<string>(x => x.ToString()).ToArray();
        return Load<T>(strArr, loaderId);
    }

    public static List<T> LoadListFromJson<T>(string jsonTxt) where T : LiteModelBase {
        List<T> list = new List<T>();
        List<object> jsonArr = Json.Deserialize(jsonTxt) as List<object>;
        // A string that is not a JSON array, or an empty array, gives an empty list; elements that
        // are not objects are skipped.
        if(jsonArr == null || jsonArr.Count <= 0) {
            return list;
        }
        for(int i = 0, max = jsonArr.Count; i < max; i++) {
            T t = LoadFromJosn<T>(jsonArr[i]);
            if(t != null) {
                list.Add(t);
            }
        }
        return list;
    }
    #endregion
}
