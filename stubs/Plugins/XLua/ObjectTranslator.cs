// Stand-in for xLua's ObjectTranslator: moves values between C# and one Lua state. Booleans,
// numbers, enums (as integers) and strings become Lua values; LuaTable/LuaFunction push the value
// they hold; any other object goes to Lua as a userdata that keeps the object alive until Lua
// collects it. Lua tables and functions come back as LuaTable, LuaFunction or a bridged delegate.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using KLua = KeraLua.Lua;

namespace XLua
{
    public class ObjectTranslator
    {
        const string ObjectMeta = "xlua.csobject";

        readonly LuaEnv env;
        readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        int nextId = 1;
        // Held here so the marshalled callbacks stay alive as long as the state.
        readonly KeraLua.LuaFunction gcFunc;
        readonly KeraLua.LuaFunction toStringFunc;

        internal ObjectTranslator(LuaEnv env, KLua state)
        {
            this.env = env;
            gcFunc = ObjectGc;
            toStringFunc = ObjectToString;
            // The shared metatable has only __gc and __tostring, so Lua cannot index these
            // userdata. In xLua each type's metatable has an __index that reaches its fields and
            // methods.
            state.NewMetaTable(ObjectMeta);
            state.PushString("__gc");
            state.PushCFunction(gcFunc);
            state.RawSet(-3);
            state.PushString("__tostring");
            state.PushCFunction(toStringFunc);
            state.RawSet(-3);
            state.Pop(1);
        }

        int ObjectGc(IntPtr L)
        {
            if (env.disposed)
                return 0;
            IntPtr p = KLua.FromIntPtr(L).TestUserData(1, ObjectMeta);
            if (p != IntPtr.Zero)
                objects.Remove(Marshal.ReadInt32(p));
            return 0;
        }

        int ObjectToString(IntPtr L)
        {
            KLua l = KLua.FromIntPtr(L);
            object o = ObjectAt(l, 1);
            l.PushString(o == null ? "null" : o.ToString());
            return 1;
        }

        object ObjectAt(KLua l, int index)
        {
            IntPtr p = l.TestUserData(index, ObjectMeta);
            object o;
            if (p != IntPtr.Zero && objects.TryGetValue(Marshal.ReadInt32(p), out o))
                return o;
            return null;
        }

        /// <summary>Pushes o choosing the Lua form from its runtime type; null becomes nil.</summary>
        public void PushAny(IntPtr L, object o)
        {
            KLua l = KLua.FromIntPtr(L);
            if (o == null)
            {
                l.PushNil();
                return;
            }
            Type type = o.GetType();
            if (type.IsEnum)
            {
                l.PushInteger(Convert.ToInt64(o, CultureInfo.InvariantCulture));
                return;
            }
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean:
                    l.PushBoolean((bool)o);
                    return;
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.Char:
                    l.PushInteger(Convert.ToInt64(o, CultureInfo.InvariantCulture));
                    return;
                case TypeCode.UInt64:
                    l.PushInteger((long)(ulong)o);
                    return;
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    l.PushNumber(Convert.ToDouble(o, CultureInfo.InvariantCulture));
                    return;
                case TypeCode.String:
                    l.PushString((string)o);
                    return;
            }
            LuaBase lb = o as LuaBase;
            if (lb != null && lb.Env == env)
            {
                lb.push(L);
                return;
            }
            if (o is IntPtr)
            {
                l.PushLightUserData((IntPtr)o);
                return;
            }
            // Each push makes a new userdata with a new id, so pushing the same object twice gives
            // two unequal Lua values; xLua reuses one userdata per reference object.
            int id = nextId++;
            objects[id] = o;
            IntPtr block = l.NewUserData(sizeof(int));
            Marshal.WriteInt32(block, id);
            l.SetMetaTable(ObjectMeta);
        }

        public void Push<T>(IntPtr L, T o)
        {
            PushAny(L, o);
        }

        public void PushUnityEngineVector2(IntPtr L, UnityEngine.Vector2 val)
        {
            PushAny(L, val);
        }

        public void PushUnityEngineVector3(IntPtr L, UnityEngine.Vector3 val)
        {
            PushAny(L, val);
        }

        public void PushUnityEngineColor(IntPtr L, UnityEngine.Color val)
        {
            PushAny(L, val);
        }

        public void PushUnityEngineQuaternion(IntPtr L, UnityEngine.Quaternion val)
        {
            PushAny(L, val);
        }

        public void PushUnityEngineBounds(IntPtr L, UnityEngine.Bounds val)
        {
            PushAny(L, val);
        }

        /// <summary>
        /// Reads the value at index as type; nil, or a value that doesn't fit type, gives null.
        /// Lua integers read as object are long, other numbers double.
        /// </summary>
        public object GetObject(IntPtr L, int index, Type type)
        {
            KLua l = KLua.FromIntPtr(L);
            object value = null;
            switch (l.Type(index))
            {
                case KeraLua.LuaType.Boolean:
                    value = l.ToBoolean(index);
                    break;
                case KeraLua.LuaType.Number:
                    if (l.IsInteger(index))
                        value = l.ToInteger(index);
                    else
                        value = l.ToNumber(index);
                    break;
                case KeraLua.LuaType.String:
                    value = l.ToString(index, false);
                    break;
                case KeraLua.LuaType.LightUserData:
                    value = l.ToUserData(index);
                    break;
                case KeraLua.LuaType.UserData:
                    value = ObjectAt(l, index);
                    break;
                case KeraLua.LuaType.Table:
                    // A table converts only to LuaTable here; xLua can also map a table onto
                    // arrays, lists, dictionaries, interfaces and plain classes, which here all
                    // give null.
                    if (type.IsAssignableFrom(typeof(LuaTable)))
                        value = new LuaTable(RefAt(l, index), env);
                    break;
                case KeraLua.LuaType.Function:
                    if (typeof(Delegate).IsAssignableFrom(type) && type != typeof(Delegate) && type != typeof(MulticastDelegate))
                        return DelegateBridgeBase.Create(type, RefAt(l, index), env);
                    if (type.IsAssignableFrom(typeof(LuaFunction)))
                        value = new LuaFunction(RefAt(l, index), env);
                    break;
            }
            return ConvertTo(value, type);
        }

        static int RefAt(KLua l, int index)
        {
            l.PushCopy(index);
            return l.Ref(KeraLua.LuaRegistry.Index);
        }

        static object ConvertTo(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
                return value;
            Type underlying = Nullable.GetUnderlyingType(type);
            if (underlying != null)
                return ConvertTo(value, underlying);
            try
            {
                if (type.IsEnum)
                {
                    if (value is string)
                        return Enum.Parse(type, (string)value);
                    return Enum.ToObject(type, System.Convert.ToInt64(value, CultureInfo.InvariantCulture));
                }
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
                    return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
            }
            catch (OverflowException)
            {
            }
            catch (ArgumentException)
            {
            }
            return null;
        }

        public void Get<T>(IntPtr L, int index, out T v)
        {
            object o = GetObject(L, index, typeof(T));
            v = o == null ? default(T) : (T)o;
        }

        public T GetDelegate<T>(IntPtr L, int index) where T : class
        {
            return GetObject(L, index, typeof(T)) as T;
        }

        /// <summary>The values from index from up to the top, read as object; null when there are none.</summary>
        internal object[] GetValues(IntPtr L, int from)
        {
            int top = KLua.FromIntPtr(L).GetTop();
            if (top < from)
                return null;
            object[] values = new object[top - from + 1];
            for (int i = from; i <= top; i++)
                values[i - from] = GetObject(L, i, typeof(object));
            return values;
        }
    }
}
