/*
 * Represents one animation button. Init shows AnimationName on BtnName, and Play plays that clip
 * on mAnimation if one is set; TestUIView fills both fields before calling Init.
 */
using UnityEngine;
using UnityEngine.UI;


namespace pub
{
	public class TestAnimationBtn : MonoBehaviour
	{		
		public Animation mAnimation;
		public string AnimationName;
		public Text BtnName;

        public void Init() {
            BtnName.text = AnimationName;
        }

		public void Play()
		{
			if (mAnimation != null) {
				mAnimation.Play (AnimationName);
			}
		}
		
	}
}
