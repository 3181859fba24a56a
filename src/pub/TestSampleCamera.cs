/*
 * Keeps exactly one TestCameraModel in cameras active. UseCamera deactivates them all, activates
 * the chosen one, aims it at TestSampleMove.gRole, and snaps it there. The static gCurrCam lets
 * any code turn screen directions into scene directions through the active camera. OnGUI_a scales
 * the GUI matrix to twice a 1334x750 reference and draws four camera buttons.
 */
using UnityEngine;
using pub;

namespace pub {
    public class TestSampleCamera : MonoBehaviour {

        public TestCameraModel[] cameras;
        static TestCameraModel gCurrCam;

        float width = 1334;
        float height = 750;

        void Start () {
            UseCamera(0);
        }

        void OnGUI_a() {
            // For example, a 2668-pixel-wide screen gives scaleW = 4.
            float scaleW = Screen.width / width * 2;
            float scaleH = Screen.height / height * 2;
            GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (scaleW, scaleH, 1));

            OnCameraGUI();
        }

        void OnCameraGUI () {
            GUILayout.BeginArea (new Rect(0, 0, 100, 100));
			GUILayout.BeginVertical ();
			for (int i = 0; i < 4; i++) {
				if (GUILayout.Button ("Camera" + i)) {
					UseCamera (i);
				}
			}
			GUILayout.EndVertical ();
			GUILayout.EndArea ();
        }

        void UseCamera (int idx) {
            // A null array or an out-of-range index leaves the current camera unchanged.
            if (cameras == null || idx < 0 || idx >= cameras.Length) {
                return;
            }

            for (int i = 0, imax = cameras.Length; i < imax; ++i){
                TestCameraModel mcm = cameras[i];
                mcm.gameObject.SetActive (false);
            }

            gCurrCam = cameras[idx];
            if (gCurrCam != null) {
                gCurrCam.gameObject.SetActive (true);
                // gRole must already be set; TestSampleMove assigns it in Awake and OnEnable.
                gCurrCam.followTarget = TestSampleMove.gRole.transform;
                gCurrCam.ResetSmooth ();
            }
        }

        /// <summary>
        /// 必须放在Update后执行， 否则没有设置好followtarget
        /// </summary>
        /// <param name="dir"></param>
        /// <returns></returns>
        public static Vector3 ScreenDirToSceneDir(Vector2 dir) {
            if (gCurrCam != null) {
                return gCurrCam.ScreenDirToSceneDir(dir);
            }
            // Returns zero until a camera has been chosen.
            return Vector3.zero;
        }
    }
}
