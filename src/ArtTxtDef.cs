/*
 * Maps each row of the art-text config table to an integer id and an art name string.
 */
using UnityEngine;

[CSVModel("conf_cli_clientDef_ArtTxtDef")]
public class ArtTxtDef : LiteModelBase
{
	[ModelField("id")]
	public int id;
	[ModelField("art_name")]
	public string artName;
}
