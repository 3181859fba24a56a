/*
 * Static registry of the role currently under control. ChangeRole notifies subscribers, enables
 * the new role's TestSampleMove, and rebuilds the animation buttons on a TestUIView found on the
 * object named "Animation(Clone)". Both accessors call GetComponent on CurrRole every time, so
 * CurrRole must be assigned before they are used.
 */
using UnityEngine;

namespace pub {
	public class TestRoleService : Singleton<TestRoleService> {
		public static System.Action onChangeRoleEvt;

		/// <summary>
		/// 地图上的当前角色
		/// </summary>
		public static GameObject CurrRole;

		/// <summary>
		/// Gets the current animation of the role.
		/// </summary>
		/// <value>The animation.</value>
		public static Animation CurrAnimation {
			get { return CurrRole.GetComponent<Animation> (); }
		}

		public static TestSampleMove CurrTestSampleMove{
			get { return CurrRole.GetComponent<TestSampleMove> (); }
		}
		public static void ChangeRole() {
            // Subscribers hear the event first; TestCameraModel uses it to retarget to CurrRole.
            // Enabling TestSampleMove then runs its OnEnable, which takes over gRole and the
            // joystick events.
            if(onChangeRoleEvt != null) onChangeRoleEvt();
            CurrTestSampleMove.enabled = true;
            GameObject go = GameObject.Find("Animation(Clone)");
            TestUIView mTestUIView = null;
            if (go != null) {
			    mTestUIView = go.GetComponent<TestUIView>();
			}
            if(mTestUIView!=null) mTestUIView.Init();
		}

        public static void ClearUnvalidRef() {
            // Reassigns the event with what DelegateHelper.ClearNullTarget returns.
            onChangeRoleEvt = (System.Action)DelegateHelper.ClearNullTarget(onChangeRoleEvt);
        }
	}
}
