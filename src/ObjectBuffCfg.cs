/*
 * Binds each buff-table row to fields, with name and description text models filled through their
 * id fields.
 */
using UnityEngine;

//buffCfg表
[CSVModel("conf_cli_buff_buff")]
public class ObjectBuffCfg : LiteModelBase
{
	[ModelField("id")]
	public int cfgId;

	[ModelField ("effect_type")]
	public int effectType;

	[ModelField("name")]
	public int nameId;

	[TextField("nameId")]
	public TextModel nameText;

	[ModelField("desc")]
	public int descId;

	[TextField("descId")]
	public TextModel descText;

	[ModelField("dynamic_param")]
	public int dynamic_textId;

	[ModelField("is_hid")]
	public bool isHid;

	[ModelField("icon")]
	public string icon = "wenhao_daiti";
}
