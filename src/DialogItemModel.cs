/*
 * Holds one dialog-item row loaded from a CSV config table. After loading it resolves the name and
 * description text models and collects up to three positive parameter ids. finalDescription later
 * turns those ids into runtime values through TaskService and formats them into the description
 * text.
 */
using System.Collections.Generic;

[System.Serializable]
[CSVModel("conf_cli_dialog_dialog_item",null)]
public class DialogItemModel : LiteModelBase
{
	[ModelField("dialog_id")]
	public int dialogId;

	[ModelField("idx")]
	public int idx;

	[ModelField("name")]
	public int nameId;

	public TextModel nameText;

	[ModelField("res_name")]
	public string resName;

	[ModelField("res_cfg_id")]
	public int resCfgId;

	[ModelField("anim")]
	public string anim;

	[ModelField("sound")]
	public string sound;

	[ModelField("limit_time")]
	public float limitTime;

	[ModelField("description")]
	public int descId;

	public TextModel descText;

	[ModelField("param1")]
	public int param1;

	[ModelField("param2")]
	public int param2;

	[ModelField("param3")]
	public int param3;

	bool mParamed;
	List<int> mParams;

	protected override void DoCfgLoaded()
	{
		base.DoCfgLoaded();
		// Parameters are collected in order and stop at the first non-positive one: param1=3,
		// param2=0, param3=7 yields only [3].
		if (param1 > 0)
		{
			mParams = new List<int>();
			mParams.Add(param1);
			if (param2 > 0)
			{
				mParams.Add(param2);
				if (param3 > 0)
					mParams.Add(param3);
			}
			mParamed = true;
		}
		if (nameId != 0)
			nameText = SetService.FindElseCreateTextModel(nameId, nameId);
		if (descId != 0)
			descText = SetService.FindElseCreateTextModel(descId, descId);
	}

	List<object> GenerateParams()
	{
		List<object> ret = new List<object>();
		for (int i = 0, max = mParams.Count; i < max; ++i)
		{
			var param = TaskService.GetDialogParamValue(mParams[i]);
			ret.Add(param);
		}
		return ret;
	}

	public string finalDescription
	{
		get
		{
			if (mParamed)
				return string.Format(descText.finalText, GenerateParams().ToArray());
			return descText.finalText;
		}
	}
}
