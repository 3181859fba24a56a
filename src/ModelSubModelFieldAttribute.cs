/*
 * Records only the name of a sub-model field.
 */
using System;

public class ModelSubModelFieldAttribute : System.Attribute
{
    public ModelSubModelFieldAttribute(string fieldName)
    {
        this.fieldName = fieldName;
    }

    public string fieldName { private set; get; }
}
