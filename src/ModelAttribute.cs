/*
 * Attributes that tag a model class with the file it is read from, its key type, whether it is
 * global and when it loads. The base has a protected constructor, so only the subclasses are
 * applied. Each constructor sets all four properties and fills the ones it is not given with
 * defaults for its kind: CSV uses an int key, global and LoadTime.updated; Json uses no key, not
 * global and LoadTime.runtime; Inst uses an int key, not global and LoadTime.updated, and adds
 * isOnce.
 */
using System;

/// <summary>
/// AllowMultiple lets one class carry several of these. The subclasses declare no usage of their
/// own, so they take this one.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class ModelAttribute : System.Attribute
{
    protected ModelAttribute()
    {

    }
    public string fileName { get; protected set; }
    public Type keyType { get; protected set; }
    public bool global { get; protected set; }
    public LoadTime loadTime { get; protected set; }
}

public class CSVModelAttribute : ModelAttribute
{
    public CSVModelAttribute(string fileName)
    {
        this.fileName = fileName;
        this.keyType = typeof(int);
        this.global = true;
        this.loadTime = LoadTime.updated;
    }
    public CSVModelAttribute(string fileName, LoadTime loadTime)
    {
        this.fileName = fileName;
        this.keyType = typeof(int);
        this.global = true;
        this.loadTime = loadTime;
    }
    public CSVModelAttribute(string fileName, Type keyType)
    {
        this.fileName = fileName;
        this.keyType = keyType;
        this.global = true;
        this.loadTime = LoadTime.updated;
    }
    public CSVModelAttribute(string fileName, Type keyType, LoadTime loadTime)
    {
        this.fileName = fileName;
        this.keyType = keyType;
        this.global = true;
        this.loadTime = loadTime;
    }
    public CSVModelAttribute(string fileName, Type keyType, bool global)
    {
        this.fileName = fileName;
        this.keyType = keyType;
        this.global = global;
        this.loadTime = LoadTime.updated;
    }

    public CSVModelAttribute(string fileName, Type keyType, bool global, LoadTime loadTime)
    {
        this.fileName = fileName;
        this.keyType = keyType;
        this.global = global;
        this.loadTime = loadTime;
    }
}

public class JsonModelAttribute : ModelAttribute
{
    public JsonModelAttribute(string fileName)
    {
        this.fileName = fileName;
        this.keyType = null;
        this.global = false;
        this.loadTime = LoadTime.runtime;
    }
}

/// <summary>
///     需要实时请求的动态接口.
/// </summary>
public class InstModelAttribute : ModelAttribute
{
    public InstModelAttribute(string fileName)
    {
        this.fileName = fileName;
        this.keyType = typeof(int);
        this.global = false;
        this.loadTime = LoadTime.updated;
    }
    public InstModelAttribute(string fileName, Type keyType)
    {
        this.fileName = fileName;
        this.keyType = keyType;
        this.global = false;
        this.loadTime = LoadTime.updated;
    }
    public InstModelAttribute(string fileName, Type keyType, bool global)
    {
        this.fileName = fileName;
        this.keyType = keyType;
        this.global = global;
        this.loadTime = LoadTime.updated;
    }
    public InstModelAttribute(string fileName, Type keyType, bool global, LoadTime loadTime)
    {
        this.fileName = fileName;
        this.keyType = keyType;
        this.global = global;
        this.loadTime = loadTime;
    }
    /// <summary>
    /// Only this overload sets isOnce, and it always uses LoadTime.updated. With three arguments
    /// the compiler picks the (string, Type, bool) overload, which needs no optional parameter, so
    /// new InstModelAttribute("x", typeof(int), true) leaves isOnce false. Passing a fourth bool
    /// reaches this constructor.
    /// </summary>
    public InstModelAttribute(string fileName, Type keyType, bool global = false, bool isOnce = false)
    {
        this.fileName = fileName;
        this.keyType = keyType;
        this.global = global;
        this.loadTime = LoadTime.updated;
        this.isOnce = isOnce;
    }
    public bool isOnce { get; private set; }
}
