/*
 * Component whose press handler is empty, so pressing it does nothing.
 */
using UnityEngine;

public class MainWin_VoiceBtn_Temp : MonoBehaviour
{
    private void OnPress(bool press)
    {
    }
}
