/*
 * One row of a CSV name table, read from its lastname column.
 */
using UnityEngine;

[CSVModel("conf_cli_nickname_lastname", null)]
public class LastNameDef : LiteModelBase
{
	[ModelField("lastname")]
	public string value;

}
