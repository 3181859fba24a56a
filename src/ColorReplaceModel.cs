/*
 * Config row pairing an origin color string with its replacement, grouped by classify.
 */
using UnityEngine;

[CSVModel("conf_cli_clientDef_ColorReplace", null)]
public class ColorReplaceModel : LiteModelBase
{
	[ModelField("classify", true, 0)]
    public int classify;

	[ModelField("origin_col", true, 0)]
    public string originCol;

	[ModelField("replace_col", true, 0)]
	public string replaceCol;
}
