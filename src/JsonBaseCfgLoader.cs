/*
 * Base class for loaders that turn a decoded JSON object into a LiteModelBase and back, plus
 * static helpers the subclasses use. The Dict helpers read a key and fall back to a default when
 * it is missing or unusable. The ToJson helpers build the boxed lists that the Dict helpers read
 * back. key names the loader in JsonCfgsLoader's registry.
 */
using System.Collections.Generic;
using UnityEngine;

public abstract class JsonBaseCfgLoader {
    public string key = null;

    public abstract LiteModelBase LoadCfg(Dictionary<string, object> json);

    protected JsonBaseCfgLoader(){}

    /// <summary>
    /// An absent key returns def without calling CastTo; a present one passes def to CastTo as its
    /// fallback.
    /// </summary>
    public static T DictTo<T>(Dictionary<string, object> dict, string key, T def = default(T)) {
        object val = null;
        if(dict.TryGetValue(key, out val)) {
            return CustConvert.CastTo<T>(val, def);
        }
        return def;
    }

    /// <summary>
    /// Returns null when the key is absent or its value is not an array, unlike the empty lists
    /// elsewhere.
    /// </summary>
    public static List<T> DictToList<T>(Dictionary<string, object> dict, string key) {
        object valObj = null;
        if(dict.TryGetValue(key, out valObj)) {
            List<object> list = valObj as List<object>;
            if(list == null) {
                return null;
            }
            List<T> lr = new List<T>();
            for(int i = 0, max = list.Count; i < max; i++) {
                // Each element is converted with default(T) as the fallback, not with any
                // caller-supplied default.
                lr.Add(CustConvert.CastTo(list[i], default(T)));
            }
            return lr;
        }
        return null;
    }

    public static Vector2 DictToVector2(Dictionary<string, object> dict, string key, Vector2 def = default(Vector2)) {
        Vector2 val = def;
        List<float> list = DictToList<float>(dict, key);
        // Fewer than two elements leaves def, and extra ones are ignored, so [1, 2, 3] gives (1,
        // 2) and [5] gives def.
        if(list != null && list.Count >= 2) {
            val.x = list[0];
            val.y = list[1];
        }
        return val;
    }

    public static Vector3 DictToVector3(Dictionary<string, object> dict, string key, Vector3 def = default(Vector3)) {
        Vector3 val = def;
        List<float> list = DictToList<float>(dict, key);
        if(list != null && list.Count >= 3) {
            val.x = list[0];
            val.y = list[1];
            val.z = list[2];
        }
        return val;
    }

    /// <summary>
    /// The base returns null, and JsonCfgsLoader.Save passes that through for loaders that do not
    /// override it.
    /// </summary>
    public virtual Dictionary<string, object> SaveCfg(object datum) {
        return null;
    }


    public static List<object> ListToJson<T>(List<T> values) {
        List<object> jobj = new List<object>();
        // A null list becomes an empty array rather than null.
        if(values == null) {return jobj;}
        for(int i = 0, max = values.Count; i < max; i++) {
            jobj.Add(values[i]);
        }
        return jobj;
    }

    public static List<object> Vector2ToJson(Vector2 value) {
        return new List<object>() { value.x, value.y };
    }

    public static List<object> Vector3ToJson(Vector3 value) {
        return new List<object>() { value.x, value.y, value.z };
    }
}
