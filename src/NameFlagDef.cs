/*
 * One row of a CSV name table, read from its flag column.
 */
using UnityEngine;

[CSVModel("conf_cli_nickname_flag", null)]
public class NameFlagDef : LiteModelBase
{
	[ModelField("flag")]
	public string value;

}
