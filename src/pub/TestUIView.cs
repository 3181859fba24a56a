/*
 * Builds one TestAnimationBtn for each clip on the current role's Animation, under Parent, after
 * clearing the old buttons. It runs on enable and whenever TestRoleService.ChangeRole finds this
 * view. AnimationListHide toggles the list's visibility.
 */
using UnityEngine;
using UnityEngine.UI;

namespace pub
{
	public class TestUIView : MonoBehaviour 
	{
        /// <summary>
        /// Assigned in the constructor, so it refers to the most recently constructed instance.
        /// </summary>
        public static TestUIView instance;
		public GameObject btnPrefab;
		public Transform Parent;
        public Transform AnimationList;
		public Animation mAnimation;
        bool isHide = true;

        public TestUIView() {
            instance = this;
        }

        void OnEnable() {
            Init();
        }

		public void Init()
		{
			mAnimation = TestRoleService.CurrAnimation;
			for (int i = 0; i < Parent.childCount; i++) {
				// Destroy takes effect at the end of the frame, so childCount does not shrink
				// during the loop and every old child is queued for removal.
				Destroy(Parent.GetChild(i).gameObject);
			}
			if (mAnimation != null) {
				foreach (AnimationState item in mAnimation) {
                    GameObject btn = UnityEngine.Object.Instantiate<GameObject>(btnPrefab);
                    btn.SetActive(true);
                    TestAnimationBtn tab = btn.GetComponent<TestAnimationBtn> ();
					btn.transform.SetParent(Parent);
					tab.transform.localScale = Vector3.one;
					tab.mAnimation = mAnimation;
					tab.AnimationName = item.name;
                    tab.Init();
				}
			}
		}

        public void AnimationListHide() {
            // isHide starts true, so the first call sets the list inactive.
            isHide = !isHide;
            AnimationList.gameObject.SetActive(isHide);
        }
    }
}
