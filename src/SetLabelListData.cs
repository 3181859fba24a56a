/*
 * Writes strings to a list of labels in order. Each LabelData can turn its string into a scaled
 * rate, then sets it either as plain text or as the single text parameter.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 数据转字符串的出口（判断数据转字符串的方式）
/// </summary>
[Serializable]
public class LabelData
{
	public LabelByType labelByType;
	public LabelModel lab;
    public bool isRate;
    public float rateValue = 100.0f;
    public string decimalCount = "F2";

	public void SetLabData(string str)
	{
        if( isRate ){
            // If the string converts to 1234, rateValue 100 and "F2" give "12.34".
            str = (((float)(MathHelper.TransStrToInt(str)))/rateValue).ToString(decimalCount);
        }

		switch (labelByType) {
			case LabelByType.str:
				if(lab != null){
					lab.SetTextByStr(str);
				}
			break;
			case LabelByType.listparam:
				if(lab != null){
					lab.SetTextByParam(new List<object>(){str});
				}
				break;
		}
	}
}

/// <summary>
/// 将同类型数据转化为字符串并显示
/// </summary>
public class SetLabelListData : MonoBehaviour 
{
	public List<LabelData> labels;

	public void SetLabel(List<string> args)
	{
		if (labels == null || args == null) 
			return;
		for (int index=0, max=labels.Count; index < max; index++) {
			// Labels beyond the given args receive an empty string, and extra args are ignored.
			labels[index].SetLabData(args.Count>index ? args[index] : string.Empty);
		}
	}
}
