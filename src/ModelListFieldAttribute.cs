/*
 * Names a list field and records the element type passed with it.
 */
using System;

public class ModelListFieldAttribute : System.Attribute
{
    public ModelListFieldAttribute(string fieldName, Type type)
    {
        this.fieldName = fieldName;
        this.type = type;
    }

    public string fieldName { private set; get; }

    public Type type { private set; get; }
}
