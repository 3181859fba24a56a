/*
 * Only declares serialized references to a countdown widget, its label and a ready sprite; it has
 * no logic of its own.
 */
using UnityEngine;

	public class MainWin_CountDown:UIViewModelBase
{

	public UIWidget countdown;
	public LabelModel countdownLab;
	public UISprite readyTxt;
}
