/*
 * Declares no members; all behaviour comes from UIViewModelBase.
 */
using UnityEngine;

public class MainWin_Func : UIViewModelBase
{
}
