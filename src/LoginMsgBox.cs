/*
 * Displays the intent's cmdArgs1 string in lblContent when opened.
 */
using UnityEngine;

public class LoginMsgBox :WindowModel
{
	public LabelModel	lblContent;
	
	
	private void OnOpen()
	{
		string content = intent.cmdArgs1;
		SetLabelData(lblContent, content);
	}
}
