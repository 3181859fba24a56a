/*
 * One row of a CSV name table, read from its firstname_female column.
 */
using UnityEngine;

[CSVModel("conf_cli_nickname_firstname_female", null)]
public class FirstNameFemaleDef : LiteModelBase
{
	[ModelField("firstname_female")]
	public string value;

}
