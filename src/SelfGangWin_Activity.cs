/*
 * Holds the gang activity tab and adds nothing to UIViewModelBase.
 */
using UnityEngine;

public class SelfGangWin_Activity : UIViewModelBase
{

}
