/*
 * Slides the right content panel between its open and closed positions. OnOpenSelf resets it to
 * open.
 */
using UnityEngine;

public class RidingRightContentView : UIViewModelBase {
	public TweenPosition tweenPos;
	private bool isOpen = true;
	private Vector3 primal = new Vector3 (-269.4f, 14f, 0);
	
	public void OnOpenSelf(){
		tweenPos.transform.localPosition = primal;
		isOpen = true;
	}
	
	private void shrinkRightContent(){
		if(isOpen){
			tweenPos.Play(true);
		}else{
			tweenPos.PlayReverse ();
		}
		// The next call plays the other direction.
		isOpen = !isOpen;
	}
}
