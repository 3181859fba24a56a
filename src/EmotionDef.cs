/*
 * Maps an emoticon row to its key, icon, an integer dynamic flag and a bool system flag; the model
 * is registered with a null key type.
 */
using UnityEngine;

[CSVModel("conf_cli_clientDef_Emotions", (System.Type)null)]
public class EmotionDef : LiteModelBase
{
    [ModelField("key")]
    public string key;
    [ModelField("icon")]
    public string icon;
    [ModelField("dynamic")]
    public int isDynamic;
    [ModelField("system")]
    public bool isSystem;
}
