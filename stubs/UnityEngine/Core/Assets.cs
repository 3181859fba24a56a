// Stand-in for the Unity engine: ScriptableObject (a script object that isn't on a GameObject) and
// TextAsset (a text or binary file loaded as an asset).
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        public ScriptableObject() { }

        public static ScriptableObject CreateInstance(string className)
        {
            Type t = Runtime.FindType(className);
            if (t == null || !typeof(ScriptableObject).IsAssignableFrom(t))
            {
                Debug.LogError("Instance of " + className + " couldn't be created because there is no script with that name.");
                return null;
            }
            return CreateInstance(t);
        }

        public static ScriptableObject CreateInstance(Type type)
        {
            ScriptableObject so = (ScriptableObject)Activator.CreateInstance(type, true);
            so.name = "";
            so.Notify("Awake");
            so.Notify("OnEnable");
            return so;
        }

        public static T CreateInstance<T>() where T : ScriptableObject
        {
            return (T)CreateInstance(typeof(T));
        }

        void Notify(string message)
        {
            for (Type t = GetType(); t != null && t != typeof(ScriptableObject); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m == null) continue;
                try { m.Invoke(this, null); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e, this); }
                return;
            }
        }

        internal override void OnObjectDestroyed()
        {
            Notify("OnDisable");
            Notify("OnDestroy");
        }

        public void SetDirty() { }
    }

    public class TextAsset : Object
    {
        string m_Path;
        byte[] m_Bytes;
        string m_Text;

        public TextAsset() : this("") { }

        public TextAsset(string text)
        {
            m_Text = text ?? "";
        }

        internal static TextAsset FromFile(string path)
        {
            TextAsset t = new TextAsset();
            t.m_Text = null;
            t.m_Path = path;
            t.name = Path.GetFileNameWithoutExtension(path);
            return t;
        }

        public byte[] bytes
        {
            get
            {
                // The cached array itself is handed out, so a caller's changes show up in later
                // reads of bytes; Unity's bytes returns a fresh copy on each read.
                if (m_Bytes == null) m_Bytes = m_Path != null ? File.ReadAllBytes(m_Path) : Encoding.UTF8.GetBytes(m_Text ?? "");
                return m_Bytes;
            }
        }

        public string text
        {
            get
            {
                if (m_Text == null)
                {
                    byte[] b = bytes;
                    int start = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
                    m_Text = Encoding.UTF8.GetString(b, start, b.Length - start);
                }
                return m_Text;
            }
        }

        public long dataSize { get { return bytes.Length; } }

        public override string ToString() { return text; }
    }
}
