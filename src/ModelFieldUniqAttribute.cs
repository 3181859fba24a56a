/*
 * Stores a uid and an optional description; the one-argument constructor leaves desc null.
 */
using System;

public class ModelFieldUniqAttribute : System.Attribute
{
    public ModelFieldUniqAttribute(int uid)
    {
        this.uid = uid;
    }
    public ModelFieldUniqAttribute(int uid, string desc)
    {
        this.uid = uid;
        this.desc = desc;
    }
    public int uid { private set; get; }
    public string desc { private set; get; }
}
