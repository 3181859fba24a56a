/*
 * Component with an OnPress(bool) handler that performs no action.
 */
using UnityEngine;

public class ChatMainWin_VoiceBtn : MonoBehaviour
{

	void OnPress(bool press)
	{
	}
}
