using System;

/// <summary>
/// Maps a field to the named column or key in the config data.
/// </summary>
public class ModelFieldAttribute : System.Attribute
{
    public ModelFieldAttribute(string fieldName)
    {
        this.fieldName = fieldName;
    }

    /// <summary>
    /// Form used by the lite chat and colour models; only the column name is read by the loaders.
    /// </summary>
    public ModelFieldAttribute(string fieldName, bool isCfgField, int index) : this(fieldName)
    {
    }

    public string fieldName { private set; get; }
}
