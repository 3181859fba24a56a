// Stand-in for the Unity engine: JsonUtility, JSON of an object's serialized fields (public or
// [SerializeField], not [NonSerialized]); properties and engine object references are left out.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace UnityEngine
{
    /// <summary>
    /// Builds two cached serializer settings, compact and indented, whose resolver drops each
    /// object type's default members. In their place it adds the eligible instance fields, walking
    /// from the highest base class below the engine bases down to the type itself. ToJson picks
    /// between them by prettyPrint, and FromJson always parses with the compact set.
    /// </summary>
    public static class JsonUtility
    {
        static readonly JsonSerializerOptions s_Compact = Make(false);
        static readonly JsonSerializerOptions s_Pretty = Make(true);

        static JsonSerializerOptions Make(bool indented)
        {
            DefaultJsonTypeInfoResolver resolver = new DefaultJsonTypeInfoResolver();
            resolver.Modifiers.Add(OnlySerializedFields);
            return new JsonSerializerOptions
            {
                WriteIndented = indented,
                IncludeFields = true,
                TypeInfoResolver = resolver,
                NumberHandling = System.Text.Json.Serialization.JsonNumberHandling.AllowNamedFloatingPointLiterals,
                Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping
            };
        }

        static void OnlySerializedFields(JsonTypeInfo info)
        {
            if (info.Kind != JsonTypeInfoKind.Object) return;
            info.Properties.Clear();
            List<Type> chain = new List<Type>();
            for (Type t = info.Type; t != null && t != typeof(object) && t != typeof(Object) && t != typeof(Component)
                 && t != typeof(Behaviour) && t != typeof(MonoBehaviour) && t != typeof(ScriptableObject); t = t.BaseType)
                chain.Insert(0, t);
            foreach (Type t in chain)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsLiteral || f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                    if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
                    if (typeof(Object).IsAssignableFrom(f.FieldType) || !Cloner.Serializable(f.FieldType)) continue;
                    FieldInfo field = f;
                    JsonPropertyInfo p = info.CreateJsonPropertyInfo(f.FieldType, f.Name);
                    p.Get = o => field.GetValue(o);
                    p.Set = (o, v) => field.SetValue(o, v);
                    info.Properties.Add(p);
                }
            }
        }

        public static string ToJson(object obj) { return ToJson(obj, false); }

        public static string ToJson(object obj, bool prettyPrint)
        {
            if (obj == null) return "";
            return JsonSerializer.Serialize(obj, obj.GetType(), prettyPrint ? s_Pretty : s_Compact);
        }

        public static T FromJson<T>(string json)
        {
            return (T)FromJson(json, typeof(T));
        }

        public static object FromJson(string json, Type type)
        {
            if (string.IsNullOrEmpty(json)) return null;
            try
            {
                return JsonSerializer.Deserialize(json, type, s_Compact);
            }
            catch (JsonException e)
            {
                throw new ArgumentException("JSON parse error: " + e.Message, e);
            }
        }
    }
}
