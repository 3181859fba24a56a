/*
 * Names a dictionary field and records the key and value types given for it.
 */
using System;

public class ModelDictFieldAttribute : System.Attribute
{
    public ModelDictFieldAttribute(string fieldName, Type kt, Type vt)
    {
        this.fieldName = fieldName;
        keyType = kt;
        valueType = vt;
    }

    public string fieldName { private set; get; }

    public Type keyType { private set; get; }

    public Type valueType { private set; get; }
}
