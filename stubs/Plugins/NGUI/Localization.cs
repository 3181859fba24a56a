// Stand-in for the NGUI plug-in: Localization, key to text for the current language.
using System.Collections.Generic;

public static class Localization
{
    static Dictionary<string, string> mDictionary = new Dictionary<string, string>();
    static string mLanguage;

    public static string language
    {
        get { return mLanguage; }
        set { mLanguage = value; }
    }

    public static void Set(string languageName, Dictionary<string, string> dictionary)
    {
        mLanguage = languageName;
        mDictionary = dictionary ?? new Dictionary<string, string>();
    }

    public static bool Exists(string key) { return key != null && mDictionary.ContainsKey(key); }

    // The text of the key, or the key itself when it has none.
    public static string Get(string key)
    {
        if (string.IsNullOrEmpty(key)) return null;
        string val;
        return mDictionary.TryGetValue(key, out val) ? val : key;
    }

    public static string Format(string key, params object[] parameters) { return string.Format(Get(key), parameters); }

    public static void ClearUnvalidRef() { }
}
