/*
 * Holds one monster-table row and, after loading, unpacks two string columns into bubble speech
 * data and display conditions. DoCfgLoaded splits the bubble column into text ids and two timings,
 * and parses the condition column into MonsterShowCondtion entries. CheckCanShow then asks each
 * parsed condition in turn.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

//属性cfg表
[CSVModel("conf_cli_object_monster")]
public class ZoneObjectCfg : LiteModelBase
{
	[ModelField("id")]
	public int cfgId;

	[ModelField("name")]
	public int nameId;

	[TextField("nameId")]
	public TextModel nameText;

	[ModelField("desc")]
	public int descId;

	[TextField("descId")]
	public TextModel descText;

	[ModelField("classify")]
	public int classify;

	[ModelField("level")]
	public int level;

	[ModelField("career")]
	public int career;

	[ModelField("sex")]
	public int sex;

	[ModelField("sort_weight")]
	public int sortWeight;

	[ModelField("gotoId")]
	public int gotoId;

	[ModelField("prefab_name")]
	public string prefabName;

	[ModelField("show_condition")]
	public string showConditionStr;

	/// <summary>
	/// Filled from showConditionStr in DoCfgLoaded, not from a column.
	/// </summary>
	public List<MonsterShowCondtion> showConditions = new List<MonsterShowCondtion>();

	[ModelField("object_type")]
	public int objectType;

	[ModelField("sub_object_type")]
	public int subObjectType;

	[ModelField("be_skill")]
	public int beSkill;

	[ModelField("def_dialog_id")]
	public int defDialogId;

	[ModelField("bubble")]
	public string bubbleStr;

	/// <summary>
	/// Null when the bubble column is empty or splits into no parts.
	/// </summary>
	public List<int> languageIdList;

	public float bubbleShowTime;

	public float bubbleWaitTime;

	[ModelField("icon")]
	public string icon = "wenhao_daiti";

	[ModelField("model_r")]
	public float modelR = 50f;

	[ModelField("model_h")]
	public float modelH = 200f;

	protected override void DoCfgLoaded()
	{
		base.DoCfgLoaded();
		if (!string.IsNullOrEmpty(bubbleStr))
		{
			// The bubble format is ids:showTime:waitTime, so "101,102:3.5:2" gives ids 101 and
			// 102, show time 3.5 and wait time 2. Missing trailing parts leave the times at 0.
			List<string> bubbleParts = StringExtend.SplitToList<string>(bubbleStr, new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
			languageIdList = bubbleParts.Count > 0 ? StringExtend.SplitToList<int>(bubbleParts[0], new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries) : null;
			bubbleShowTime = bubbleParts.Count > 1 ? MathHelper.TransStrToFloat(bubbleParts[1]) : 0f;
			bubbleWaitTime = bubbleParts.Count > 2 ? MathHelper.TransStrToFloat(bubbleParts[2]) : 0f;
		}
		if (!string.IsNullOrEmpty(showConditionStr))
		{
			// Entries are separated by ';' and each is index:arg:arg. For example, "3:10:20;5"
			// gives index 3 with args 10 and 20, then index 5 with none. Blank entries and blank
			// args are skipped.
			string[] conditionStrs = showConditionStr.Split(';');
			for (int i = 0, length = conditionStrs.Length; i < length; i++)
			{
				if (string.IsNullOrEmpty(conditionStrs[i]))
				{
					continue;
				}
				string[] conditionParts = conditionStrs[i].Split(':');
				MonsterShowCondtion condition = new MonsterShowCondtion();
				condition.index = MathHelper.TransStrToInt(conditionParts[0]);
				condition.args = new List<object>();
				for (int j = 1, partCount = conditionParts.Length; j < partCount; j++)
				{
					if (!string.IsNullOrEmpty(conditionParts[j]))
					{
						condition.args.Add(MathHelper.TransStrToInt(conditionParts[j]));
					}
				}
				showConditions.Add(condition);
			}
		}
	}

	public bool CheckCanShow()
	{
		// Every condition must pass, and the first failure ends the loop. Before loading the list
		// is empty, so the result is true.
		bool flag = true;
		for (int i = 0, length = showConditions.Count; i < length; i++)
		{
			if (!showConditions[i].CheckCanShow())
			{
				flag = false;
				break;
			}
		}
		return flag;
	}
}
