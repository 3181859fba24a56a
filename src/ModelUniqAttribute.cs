/*
 * Holds one integer uid set at construction, read-only afterwards.
 */
using System;

public class ModelUniqAttribute : System.Attribute
{
    public ModelUniqAttribute(int uid)
    {
        this.uid = uid;
    }
    public int uid { private set; get; }
}
