// Stand-in for the editor-authored prefabs' serialized form: a prefab is kept as a plain JSON text,
// Resources/<path>.prefab.json, which Resources.Load reads into the prefab asset (an inactive template
// with no script callbacks; Instantiate copies it). The text is one GameObject:
//   { "name": "Win", "active": true,
//     "components": { "UILabel": { "mText": "Hi" }, "LoginView": { "accountInput": "Account/Input:UIInput" } },
//     "children": [ { "name": "Account", ... } ] }
// "name" defaults to the file name and "active" to true. Components are named by class name (found in
// every loaded assembly); their values set serialized fields (or settable properties) by name: strings,
// numbers, bools, enums (name or number), arrays and lists (JSON arrays), structs and serializable
// classes (JSON objects, by field name). A field holding a GameObject or a component takes a path in the
// same prefab: child names from the root joined by '/' ("" or "." is the root), then ":Type" to pick a
// component; without it the field's own type is looked up on that object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    internal static class PrefabText
    {
        internal const string Extension = ".prefab.json";
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        static readonly Dictionary<string, GameObject> s_Loaded = new Dictionary<string, GameObject>(StringComparer.Ordinal);
        static readonly Dictionary<string, Type> s_Types = new Dictionary<string, Type>(StringComparer.Ordinal);

        // A component waiting for its values once the whole tree exists (values may point anywhere in it).
        struct Pending
        {
            public Component component;
            public JsonElement values;
            public string where;
        }

        // The prefab asset of the file, read once; null when the text can't be read.
        internal static GameObject Load(string file)
        {
            GameObject root;
            if (s_Loaded.TryGetValue(file, out root) && root != null) return root;
            string name = Path.GetFileName(file);
            name = name.Substring(0, name.Length - Extension.Length);
            try
            {
                using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file), new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true }))
                {
                    List<Pending> pending = new List<Pending>();
                    root = Build(doc.RootElement, null, name, file, pending);
                    foreach (Pending p in pending)
                        foreach (JsonProperty v in p.values.EnumerateObject())
                            SetMember(p.component, v.Name, v.Value, root, p.where);
                }
            }
            catch (Exception e) when (e is JsonException || e is IOException || e is InvalidOperationException)
            {
                Debug.LogError("Can't read prefab " + file + ": " + e.Message);
                return null;
            }
            s_Loaded[file] = root;
            return root;
        }

        static GameObject Build(JsonElement node, GameObject parent, string defaultName, string where, List<Pending> pending)
        {
            JsonElement v;
            string name = node.TryGetProperty("name", out v) ? v.GetString() : defaultName;
            GameObject go = new GameObject(name, true);
            if (node.TryGetProperty("active", out v)) go.m_ActiveSelf = v.GetBoolean();
            if (parent != null)
            {
                go.m_Transform.m_Parent = parent.m_Transform;
                parent.m_Transform.m_Children.Add(go.m_Transform);
            }
            where = parent == null ? where + ": " + name : where + "/" + name;
            if (node.TryGetProperty("components", out v))
            {
                foreach (JsonProperty c in v.EnumerateObject())
                {
                    Type type = FindType(c.Name);
                    if (type == null)
                    {
                        Debug.LogError("Prefab " + where + ": no component class " + c.Name);
                        continue;
                    }
                    Component comp = typeof(Transform).IsAssignableFrom(type) ? go.m_Transform : go.GetComponent(type) ?? go.AddComponent(type);
                    if (comp != null && c.Value.ValueKind == JsonValueKind.Object)
                        pending.Add(new Pending { component = comp, values = c.Value, where = where + ":" + c.Name });
                }
            }
            if (node.TryGetProperty("children", out v))
                foreach (JsonElement child in v.EnumerateArray()) Build(child, go, "GameObject", where, pending);
            return go;
        }

        static Type FindType(string name)
        {
            Type t;
            if (s_Types.TryGetValue(name, out t)) return t;
            t = Runtime.FindType(name);
            if (t == null || !typeof(Component).IsAssignableFrom(t)) return null;
            s_Types[name] = t;
            return t;
        }

        static void SetMember(object target, string name, JsonElement value, GameObject root, string where)
        {
            for (Type t = target.GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Members | BindingFlags.DeclaredOnly);
                if (f == null || f.IsLiteral) continue;
                if (f.IsInitOnly || (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false) && t.Assembly != typeof(Object).Assembly))
                    break;
                object converted;
                if (Convert(value, f.FieldType, root, where + "." + name, out converted)) f.SetValue(target, converted);
                return;
            }
            // Unity's serializer only ever sets fields. This stub falls back to a writable,
            // non-indexed property of that name when no usable field is found, so a prefab text
            // can set values that Unity would ignore.
            for (Type t = target.GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                PropertyInfo p = t.GetProperty(name, Members | BindingFlags.DeclaredOnly);
                if (p == null || !p.CanWrite || p.GetIndexParameters().Length != 0) continue;
                object converted;
                if (Convert(value, p.PropertyType, root, where + "." + name, out converted)) p.SetValue(target, converted);
                return;
            }
            Debug.LogError("Prefab " + where + ": no serialized field " + name + " on " + target.GetType().Name);
        }

        static bool Convert(JsonElement value, Type type, GameObject root, string where, out object result)
        {
            result = null;
            try
            {
                if (value.ValueKind == JsonValueKind.Null)
                {
                    if (type.IsValueType) result = Activator.CreateInstance(type);
                    return true;
                }
                if (type == typeof(string)) { result = value.ValueKind == JsonValueKind.String ? value.GetString() : value.GetRawText(); return true; }
                if (type.IsEnum)
                {
                    result = value.ValueKind == JsonValueKind.String ? Enum.Parse(type, value.GetString(), true) : Enum.ToObject(type, value.GetInt64());
                    return true;
                }
                if (type == typeof(bool)) { result = value.GetBoolean(); return true; }
                if (type.IsPrimitive || type == typeof(decimal))
                {
                    decimal d = value.ValueKind == JsonValueKind.String ? decimal.Parse(value.GetString(), CultureInfo.InvariantCulture) : value.GetDecimal();
                    result = System.Convert.ChangeType(d, type, CultureInfo.InvariantCulture);
                    return true;
                }
                if (typeof(Object).IsAssignableFrom(type)) return Resolve(value.GetString(), type, root, where, out result);
                if (type.IsArray || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)))
                {
                    Type element = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                    IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(element));
                    foreach (JsonElement item in value.EnumerateArray())
                    {
                        object o;
                        Convert(item, element, root, where + "[]", out o);
                        list.Add(o);
                    }
                    if (type.IsArray)
                    {
                        Array a = Array.CreateInstance(element, list.Count);
                        list.CopyTo(a, 0);
                        result = a;
                    }
                    else result = list;
                    return true;
                }
                if (value.ValueKind == JsonValueKind.Object)
                {
                    // Unity serializes a field of a custom class or struct only when that type is
                    // marked [Serializable]. Here, any type that its parameterless constructor
                    // (public or not) can build is filled from a JSON object, with no attribute
                    // check.
                    object o = Activator.CreateInstance(type, true);
                    foreach (JsonProperty v in value.EnumerateObject()) SetMember(o, v.Name, v.Value, root, where);
                    result = o;
                    return true;
                }
            }
            catch (Exception e) when (e is FormatException || e is InvalidOperationException || e is ArgumentException || e is OverflowException || e is MissingMethodException)
            {
                Debug.LogError("Prefab " + where + ": bad value " + value.GetRawText() + " for " + type.Name + " (" + e.Message + ")");
                return false;
            }
            Debug.LogError("Prefab " + where + ": can't set " + value.GetRawText() + " as " + type.Name);
            return false;
        }

        // "Path/To/Child:Type" inside the prefab: the object, or its component of the given type (or of the field's type).
        static bool Resolve(string reference, Type type, GameObject root, string where, out object result)
        {
            result = null;
            string path = reference ?? "";
            string typeName = null;
            int colon = path.LastIndexOf(':');
            if (colon >= 0)
            {
                typeName = path.Substring(colon + 1);
                path = path.Substring(0, colon);
            }
            GameObject go = root;
            if (path.Length > 0 && path != ".")
            {
                Transform t = root.m_Transform.Find(path);
                go = t != null ? t.m_GameObject : null;
            }
            if (go == null)
            {
                Debug.LogError("Prefab " + where + ": no object at " + reference);
                return false;
            }
            Object found;
            if (typeName != null) found = typeName == "GameObject" ? go : (Object)go.GetComponent(typeName);
            else if (type.IsAssignableFrom(typeof(GameObject))) found = go;
            else found = go.GetComponent(type);
            if (found == null || !type.IsInstanceOfType(found))
            {
                Debug.LogError("Prefab " + where + ": no " + (typeName ?? type.Name) + " at " + reference);
                return false;
            }
            result = found;
            return true;
        }
    }
}
