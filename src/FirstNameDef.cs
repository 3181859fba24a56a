/*
 * One row of a CSV name table, read from its firstname_male column.
 */
using UnityEngine;

[CSVModel("conf_cli_nickname_firstname_male", null)]
public class FirstNameDef : LiteModelBase
{
	[ModelField("firstname_male")]
	public string value;

}
