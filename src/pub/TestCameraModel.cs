/*
 * Runs a follow camera rig. LateUpdate moves the rig toward followTarget with SmoothDamp (or snaps
 * when followTimeSpan is not positive), copies the Shake object's local position onto
 * cameraTransform, and turns scroll-wheel input into zoom. Zooming slides the CameraPos child
 * between minLocalPos and maxLocalPos, re-aims the camera, and switches the main UI through
 * CameraService depending on whether the distance lies within offsetDis of the starting distance.
 * The rig subscribes to TestRoleService.onChangeRoleEvt in Awake, unsubscribes in OnDestroy, and
 * retargets to the new current role.
 */
using UnityEngine;

namespace pub {
    public class TestCameraModel : MonoBehaviour {

        public Camera reallyCamera;

        public Transform cameraTransform;

        public Transform followTarget;

        public float span;

        public string description;

        /// <summary>
        /// Created in Awake; every LateUpdate, its local position becomes cameraTransform's local
        /// position.
        /// </summary>
        GameObject mShakeObj;

        /// <summary>
        /// Velocity state owned by SmoothDamp; ResetSmooth zeroes it so motion toward an old target
        /// does not carry over.
        /// </summary>
        Vector3 mSmoothDampVec;

        // 跟随时，相对时间
        public float followTimeSpan = 0.15f;

        // 站定时，相对时间
        public float standTimeSpan = 1.0f;

        /// <summary>
        /// 相机局部坐标系下的最大坐标
        /// </summary>
        public Vector3 maxLocalPos = new Vector3(0, 13, -14.5f);

        /// <summary>
        /// 相机局部坐标系下的最佳坐标
        /// </summary>
		public Vector3 bestLocalPos = new Vector3(0, 10, -11);

        /// <summary>
        /// 相机局部坐标系下的最小坐标
        /// </summary>
		public Vector3 minLocalPos = new Vector3(0, 3, -4.5f);

        /// <summary>
        /// 允许偏离最佳值的距离
        /// </summary>
        public float offsetDis = 1f;

		/// <summary>
		/// 缓慢变化的时间
		/// </summary>
        public float resetTime = 0.1f;

        public Transform cameraPos;

        private Vector3 defaultLocalPos;
        private float defaultDis;
        private float currDis;

        void Awake() {
            mShakeObj = new GameObject("Shake");
            reallyCamera = cameraTransform == null ? null : cameraTransform.GetComponent<Camera>();
            span = followTimeSpan;
            TestRoleService.onChangeRoleEvt += onChangeRoleEvts;
            cameraPos = transform.FindChild("CameraPos");
            defaultLocalPos = cameraPos.localPosition;
            // Distances are measured from minLocalPos; for example, default (0, 10, -11) against
            // min (0, 3, -4.5) gives about 9.55.
            defaultDis = Mathf.Sqrt((defaultLocalPos - minLocalPos).sqrMagnitude);
			currDis = Mathf.Sqrt((cameraPos.localPosition - minLocalPos).sqrMagnitude);
        }

        void OnDestroy() {
            TestRoleService.onChangeRoleEvt -= onChangeRoleEvts;
        }

        void LateUpdate() {
            if (followTarget != null) {
                if (followTimeSpan > 0) {
                    transform.position = Vector3.SmoothDamp(transform.position, followTarget.position, ref mSmoothDampVec,
                        followTimeSpan);
                } else {
                    transform.position = followTarget.position;
                }
            }
            // Overwrites the camera's local position every frame, so it always equals the Shake
            // object's local position.
            cameraTransform.localPosition = mShakeObj.transform.localPosition;

            if (Input.GetAxis("Mouse ScrollWheel") != 0) {
                ChangeDisFromCamToTarget(Input.GetAxis("Mouse ScrollWheel"));
            }
        }

        public void SetTarget(Transform ts) {
            if (ts == null) return;
            followTarget = ts;
            ResetSmooth();
        }

        public void ResetSmooth() {
            mSmoothDampVec = Vector3.zero;
            if (followTarget != null) {
                transform.position = followTarget.position;
            }
        }

        /// <summary>
        /// Maps 2D input to a ground direction. (x, y) becomes (x, 0, y), is rotated by the
        /// camera's Euler angles with pitch zeroed, then flattened and normalized. For example,
        /// with a yaw of 90 degrees, input (0, 1) gives (1, 0, 0), and zero input gives zero.
        /// </summary>
        public Vector3 ScreenDirToSceneDir(Vector2 dir) {
            Vector3 v = Vector3.zero;

            v.Set(dir.x, 0, dir.y);
            // 计算相对应的角度， 由于Z成90，可以把相机本身旋转看出是2D空间旋转。

            Vector3 eu = reallyCamera.transform.rotation.eulerAngles;

            eu.x = 0;

            Quaternion q = Quaternion.Euler(eu);
            v = q * v;
            v.y = 0;
            v.Normalize();

            return v;
        }

        /// <summary>
        /// 更改大地图场景的镜头
        /// </summary>
        public void onChangeRoleEvts() {
            SetTarget(TestRoleService.CurrRole.transform);
        }

        /// <summary>
        /// 更改照相机摄像位置
        /// </summary>
        /// <param name="x"></param>
        public void ChangeDisFromCamToTarget(float x) {
			// Measured before moving, so the UI decision below uses the position from before this
			// scroll step; with defaultDis 9.55 and offsetDis 1, ChangeMainUI(false) runs for
			// distances from 8.55 to 10.55.
			currDis = Mathf.Sqrt((cameraPos.localPosition - minLocalPos).sqrMagnitude);
            // Positive scroll moves closer to minLocalPos and negative scroll toward maxLocalPos,
            // by |x| units; MoveTowards never passes its end point.
            if (x > 0) {
				cameraPos.localPosition = Vector3.MoveTowards(cameraPos.localPosition, minLocalPos, x);
            }
            if (x < 0) {
				cameraPos.localPosition = Vector3.MoveTowards(cameraPos.localPosition, maxLocalPos, -x);
            }
            if (currDis >= (defaultDis - offsetDis) && currDis <= (defaultDis + offsetDis)) {
                CameraService.ChangeMainUI(false);
            } else {
                CameraService.ChangeMainUI(true);
            }
			LookAtTarget();
        }

        //只有相机看向目标位置
        public void LookAtTarget() {
            cameraTransform.LookAt(followTarget);
        }
    }
}
