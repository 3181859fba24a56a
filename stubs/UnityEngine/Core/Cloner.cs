// Stand-in for the Unity engine: the copying behind Object.Instantiate. A GameObject is copied with its
// children and components; the serialized fields (public or [SerializeField]) of scripts are copied, and
// references that point inside the copied tree are pointed at the copies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal static class Cloner
    {
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Assembly s_Engine = typeof(Object).Assembly;
        static readonly Dictionary<Type, FieldInfo[]> s_Fields = new Dictionary<Type, FieldInfo[]>();

        internal static Object Clone(Object original, Transform parent, bool worldSpace, Vector3? position, Quaternion? rotation)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject go = original as GameObject;
            Component comp = original as Component;
            if (go == null && comp != null) go = comp.m_GameObject;
            if (go == null)
            {
                Object copy = CloneAsset(original);
                copy.name = original.name + "(Clone)";
                return copy;
            }

            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
            GameObject root = CloneTree(go, map, pairs);
            foreach (KeyValuePair<Component, Component> p in pairs) CopyComponent(p.Key, p.Value, map);
            root.name = go.name + "(Clone)";

            Transform src = go.m_Transform, dst = root.m_Transform;
            if (parent != null)
            {
                dst.m_Parent = parent;
                parent.m_Children.Add(dst);
                if (position.HasValue)
                {
                    dst.position = position.Value;
                    dst.rotation = rotation.Value;
                }
                else if (worldSpace)
                {
                    dst.position = src.position;
                    dst.rotation = src.rotation;
                    dst.m_LocalScale = Vector3.Scale(src.lossyScale, new Vector3(Inv(parent.lossyScale.x), Inv(parent.lossyScale.y), Inv(parent.lossyScale.z)));
                }
            }
            else if (position.HasValue)
            {
                dst.m_LocalPosition = position.Value;
                dst.m_LocalRotation = rotation.Value;
            }
            else
            {
                dst.m_LocalPosition = src.position;
                dst.m_LocalRotation = src.rotation;
                dst.m_LocalScale = src.lossyScale;
            }
            Runtime.ActivateNewTree(root);
            return comp != null ? map[comp] : root;
        }

        static float Inv(float v) { return v != 0f ? 1f / v : 0f; }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            bool asset = Runtime.s_CreatingAsset;
            Runtime.s_CreatingAsset = false;
            GameObject dst;
            try { dst = new GameObject(src.name, false); }
            finally { Runtime.s_CreatingAsset = asset; }
            dst.m_ActiveSelf = src.m_ActiveSelf;
            dst.tag = src.tag;
            dst.layer = src.layer;
            dst.isStatic = src.isStatic;
            dst.hideFlags = src.hideFlags;
            map[src] = dst;
            foreach (Component c in src.m_Components)
            {
                if (c == null || c.m_Destroyed) continue;
                Component d;
                if (c is Transform)
                {
                    d = Runtime.AttachComponent(dst, c.GetType());
                    Transform ts = (Transform)c, td = (Transform)d;
                    td.m_LocalPosition = ts.m_LocalPosition;
                    td.m_LocalRotation = ts.m_LocalRotation;
                    td.m_LocalScale = ts.m_LocalScale;
                }
                else
                {
                    d = Runtime.AttachComponent(dst, c.GetType());
                }
                map[c] = d;
                pairs.Add(new KeyValuePair<Component, Component>(c, d));
            }
            foreach (Transform child in src.m_Transform.m_Children)
            {
                GameObject cd = CloneTree(child.m_GameObject, map, pairs);
                cd.m_Transform.m_Parent = dst.m_Transform;
                dst.m_Transform.m_Children.Add(cd.m_Transform);
            }
            return dst;
        }

        static void CopyComponent(Component src, Component dst, Dictionary<Object, Object> map)
        {
            Behaviour bs = src as Behaviour;
            if (bs != null) ((Behaviour)dst).m_Enabled = bs.m_Enabled;
            CopyFields(src, dst, map, 0);
            dst.OnCloned(src);
        }

        static Object CloneAsset(Object original)
        {
            if (original.GetType().Assembly == s_Engine && !(original is ScriptableObject))
            {
                Object shallow = original.ShallowCopy();
                shallow.OnCloned(original);
                return shallow;
            }
            Object copy = (Object)Activator.CreateInstance(original.GetType(), true);
            CopyFields(original, copy, new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance), 0);
            copy.OnCloned(original);
            return copy;
        }

        static FieldInfo[] FieldsOf(Type type)
        {
            FieldInfo[] result;
            lock (s_Fields)
            {
                if (s_Fields.TryGetValue(type, out result)) return result;
            }
            List<FieldInfo> list = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(object) && t != typeof(Object) && t != typeof(Component)
                 && t != typeof(Behaviour) && t != typeof(MonoBehaviour) && t != typeof(ScriptableObject) && t != typeof(Transform); t = t.BaseType)
            {
                bool engine = t.Assembly == s_Engine;
                foreach (FieldInfo f in t.GetFields(Fields))
                {
                    if (f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                    if (engine) { list.Add(f); continue; }
                    if (f.IsInitOnly) continue;
                    if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
                    if (!Serializable(f.FieldType)) continue;
                    list.Add(f);
                }
            }
            result = list.ToArray();
            lock (s_Fields) s_Fields[type] = result;
            return result;
        }

        internal static bool Serializable(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal)) return true;
            if (typeof(Object).IsAssignableFrom(t)) return true;
            // Nested collections such as int[][] or List<List<int>> pass this check and are copied
            // by Instantiate here. Unity's serializer skips a collection of collections.
            if (t.IsArray) return t.GetArrayRank() == 1 && Serializable(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Serializable(t.GetGenericArguments()[0]);
            if (t.Namespace != null && t.Namespace.StartsWith("System")) return false;
            if (t.IsValueType) return true;
            if (t.IsInterface || t.IsAbstract || typeof(Delegate).IsAssignableFrom(t) || t == typeof(object)) return false;
            if (t.IsGenericType && t.GetGenericTypeDefinition() != typeof(List<>) && t.Assembly != s_Engine && !t.IsDefined(typeof(SerializableAttribute), false)) return false;
            return t.IsDefined(typeof(SerializableAttribute), false) || t.Assembly == s_Engine;
        }

        static void CopyFields(object src, object dst, Dictionary<Object, Object> map, int depth)
        {
            foreach (FieldInfo f in FieldsOf(src.GetType()))
            {
                object value = f.GetValue(src);
                bool engine = f.DeclaringType.Assembly == s_Engine;
                if (value is Events.UnityEventBase)
                {
                    // Listeners added at run time stay with the original.
                    f.SetValue(dst, Activator.CreateInstance(value.GetType(), true));
                    continue;
                }
                f.SetValue(dst, engine ? Remap(value, map) : CopyValue(value, map, depth));
            }
        }

        // Engine-side state: shared as is, except references into the copied tree.
        static object Remap(object value, Dictionary<Object, Object> map)
        {
            Object o = value as Object;
            if (!ReferenceEquals(o, null))
            {
                Object mapped;
                return map.TryGetValue(o, out mapped) ? mapped : o;
            }
            return value;
        }

        static object CopyValue(object value, Dictionary<Object, Object> map, int depth)
        {
            if (value == null) return null;
            Type t = value.GetType();
            if (t.IsPrimitive || t.IsEnum || value is string) return value;
            if (value is Object) return Remap(value, map);
            if (depth > 10) return null;
            if (t.IsArray)
            {
                Array a = (Array)value;
                Array copy = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) copy.SetValue(CopyValue(a.GetValue(i), map, depth + 1), i);
                return copy;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)value;
                IList copy = (IList)Activator.CreateInstance(t, list.Count);
                foreach (object item in list) copy.Add(CopyValue(item, map, depth + 1));
                return copy;
            }
            // A struct is kept as the same boxed value and its fields are not visited. Object
            // references inside it still point into the original tree, and class-typed fields
            // inside it stay shared. Unity's serializer copies and remaps a struct's fields just
            // as it does a class's.
            if (t.IsValueType) return value;
            // Engine-defined class values that aren't Objects are shared by the original and the
            // copy here. Unity's Instantiate serializes them, so values like an AnimationCurve end
            // up as separate copies.
            if (t.Assembly == s_Engine) return value;
            object obj;
            try { obj = Activator.CreateInstance(t, true); }
            catch (Exception) { obj = RuntimeHelpers.GetUninitializedObject(t); }
            CopyFields(value, obj, map, depth + 1);
            return obj;
        }
    }
}
