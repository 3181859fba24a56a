/*
 * Records the name of a related field; LiteModel passes its text-id fields nameId and descId.
 */
using System;

public class TextFieldAttribute : System.Attribute
{
    public TextFieldAttribute(string relatefieldName)
    {
        this.relateFieldName = relatefieldName;
    }

    public string relateFieldName { private set; get; }
}
