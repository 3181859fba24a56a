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

    public string fieldName { private set; get; }
}
