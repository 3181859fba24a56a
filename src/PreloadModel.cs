/*
 * Config row naming one resource path to preload.
 */
using UnityEngine;
using GameSprotoType;

[CSVModel("conf_cli_phone_prevload")]
public class PreloadModel : LiteModelBase
{
    [ModelField("res_path")]
    public string path;
}
