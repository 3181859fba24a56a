/*
 * Moves a role from mouse clicks, a held mouse button, keyboard axes, or Joystick events, through
 * either a CharacterController or a NavMeshAgent chosen by ctrllerType. Input handlers only set
 * mMoveType and mVec (a direction in dir mode, a world point in dest mode) and pick an animation.
 * UpdateMove runs after UpdateInput each frame and turns that state into rotation and RealMove
 * calls, which add gravity. The enabled instance becomes gRole and TestRoleService.CurrRole and
 * owns the Joystick events. Clicking another object tagged TestActor hands control to it and
 * disables this one.
 */
using UnityEngine;

namespace pub {
    public class TestSampleMove : MonoBehaviour {
        /// <summary>
        /// 控制类型
        /// </summary>
        public enum CtrllerType {
            /// <summary>
            /// 原生的3D角色移动控制器
            /// </summary>
            charCtrller,

            /// <summary>
            /// 导航网络控制器
            /// </summary>
            navCtrller
        }

        /// <summary>
        /// 移动类型
        /// </summary>
        enum MoveType {
            /// <summary>
            /// No horizontal motion, though RealMove still applies gravity.
            /// </summary>
            stand,
            /// <summary>
            /// mVec holds a direction.
            /// </summary>
            dir,
            /// <summary>
            /// mVec holds a world destination point.
            /// </summary>
            dest
        }

        // 移动时的动画名字
        public string move = "run";
        // 静止时的动画名字
        public string stand = "idle_0";

        public CtrllerType ctrllerType;
        /// <summary>
        /// 引用到原生的ccl控制器
        /// </summary>
        public CharacterController mCC;

        /// <summary>
        /// 移动速度
        /// </summary>
        public float speed = 6;

        /// <summary>
        /// 重力系数
        /// </summary>
        float mGravity = 9.8f;

        /// <summary>
        /// 引用到Nav控制器
        /// </summary>
        public UnityEngine.AI.NavMeshAgent mNMA;

        /// <summary>
        /// 当前角色引用
        /// </summary>
        public static TestSampleMove gRole = null;

        Animation mAnimation;

        /// <summary>
        /// Child created in Awake, one unit above the role's origin.
        /// </summary>
        GameObject mMid;

        bool mMouseDown = false;

        /// <summary>
        /// Set while keyboard axes are active, so that Stand runs once when they return to zero.
        /// </summary>
        bool mMoving = false;

        // 跳跃
        float mJumping = 0;

        MoveType mMoveType = MoveType.stand;

        Vector3 mVec;

        /// <summary>
        /// True when the last raycast hit a different object tagged TestActor; a missed raycast
        /// leaves ClickRole unchanged.
        /// </summary>
        bool isGetAnotherRole {
            get {
                if (ClickRole == null) return false;
                return ClickRole.tag == "TestActor" && ClickRole != this.gameObject;
            }
        }
        GameObject ClickRole;

        void CreateCharCtrller() {
            if (mCC != null) {
                return;
            }
            // Added only when none was assigned, with the centre raised one unit and slopeLimit
            // 90.
            mCC = this.gameObject.AddComponent<CharacterController>();
            mCC.slopeLimit = 90;
            mCC.center = new Vector3(0, 1, 0);
        }

        void CreateNavCtrller() {
            if (mNMA != null) {
                return;
            }
            mNMA = this.gameObject.AddComponent<UnityEngine.AI.NavMeshAgent>();
        }

        void CreateCtrller() {
            switch (ctrllerType) {
                case CtrllerType.charCtrller:
                    CreateCharCtrller();
                    break;
                case CtrllerType.navCtrller:
                    CreateNavCtrller();
                    break;
                default:
                    break;
            }
        }

        void Awake() {
            // The first instance claims gRole here; OnEnable later hands it to whichever role is
            // enabled last.
            if (gRole == null) {
                gRole = this;
            }
            CreateCtrller();
            mAnimation = this.GetComponent<Animation>();
            mMid = new GameObject();
            mMid.name = "Mid";
            mMid.transform.parent = this.transform;
            mMid.transform.position = Vector3.zero;
            // The local position overrides the world position set just before, leaving Mid one
            // unit above the role's origin.
            mMid.transform.localPosition = new Vector3(0, 1, 0);
            InitShadow();
        }

        void onJoystickDragEvt(Vector3 dir) {
            // Joystick sends a Vector3 with z = 0; it narrows to a Vector2 and is rotated by the
            // active camera's yaw into a ground direction.
            dir = TestSampleCamera.ScreenDirToSceneDir(dir);
            MoveDir(dir.normalized);
        }

        void onJoystickDragUp() {
            Stand();
        }

        void OnEnable() {
            gRole = this;
            TestRoleService.CurrRole = this.gameObject;
            //避免重复添加
            Joystick.onJoystickDragEvts = null;
            Joystick.onJoystickUpEvts = null;
            Joystick.onJoystickDragEvts += onJoystickDragEvt;
            Joystick.onJoystickUpEvts += onJoystickDragUp;
        }

        /// <summary>
        /// 必须在角色和相机都以SetActive(True)时调用
        /// </summary>
        void InitShadow() {
            // Without a Utils/Shadow resource, no shadow is made; otherwise the copy sits 0.2
            // above the role and is scaled to 0.2 on X and Z.
            UnityEngine.Object shadow = Resources.Load("Utils/Shadow");
            if (shadow != null) {
                GameObject sha = Instantiate(shadow) as GameObject;
                sha.transform.parent = transform;
                sha.transform.localPosition = new Vector3(0, 0.2f, 0);
                sha.transform.localScale = new Vector3(0.2f, 1, 0.2f);
            }
        }

        /// <summary>
        /// Same mapping as TestCameraModel.ScreenDirToSceneDir, but uses Camera.main; here it
        /// serves keyboard input.
        /// </summary>
        Vector3 ScreenDirToSceneDir(Vector2 dir) {
            Vector3 v = Vector3.zero;

            v.Set(dir.x, 0, dir.y);
            // 计算相对应的角度， 由于Z成90，可以把相机本身旋转看出是2D空间旋转。

            Vector3 eu = UnityEngine.Camera.main.gameObject.transform.rotation.eulerAngles;

            eu.x = 0;

            Quaternion q = Quaternion.Euler(eu);
            v = q * v;
            v.y = 0;
            v.Normalize();

            return v;
        }

        Vector3 getClickPosition() {
            Ray ray = UnityEngine.Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            // Only layer mask 1 is hit within 1000 units; a miss returns the role's own position, so
            // the role stays where it is.
            if (Physics.Raycast(ray, out hit, 1000, 1)) {
                Debug.DrawLine(ray.origin, hit.point);
                // Side effect: remembers the hit object for isGetAnotherRole.
                ClickRole = hit.collider.gameObject;
                return hit.point;
            }
            return transform.position;
        }

        void Update() {
            UpdateInput();
            UpdateMove();
        }

        void UpdateInput() {
            // The UI check comes first, so clicks on UI never move the role.
            if (IsMouseOver()) {
                return;
            }
            if (UnityEngine.Input.GetMouseButtonDown(0)) {
                if (UnityEngine.EventSystems.EventSystem.current != null && UnityEngine.EventSystems.EventSystem.current.IsPointerOverGameObject()) {
                    return;
                }
                // A press sets a destination and starts held-mouse steering.
                Vector3 dest = getClickPosition();
                MoveTo(dest);
                mMouseDown = true;
                if (isGetAnotherRole) {
                    // CurrRole is set before ChangeRole so listeners and CurrTestSampleMove act on
                    // the new role, whose OnEnable runs inside that call. This role then cancels
                    // its own MoveTo and disables itself.
                    TestRoleService.CurrRole = ClickRole;
                    TestRoleService.ChangeRole();
                    this.Stand();
                    this.enabled = false;
                }

            } else if (mMouseDown) {
                // While the button is held, the role steers toward the cursor's hit point every
                // frame; on release it switches to dest mode at the last point. After a missed
                // raycast, the hit point is the role's own position, so dir is zero.
                Vector3 dir = getClickPosition() - transform.position;
                dir.y = 0;
                MoveDir(dir.normalized);

                if (UnityEngine.Input.GetMouseButtonUp(0)) {
                    mMouseDown = false;
                    MoveTo(getClickPosition());
                }
            } else {
                // Keyboard axes are read only when no mouse button is held.
                float x = UnityEngine.Input.GetAxis("Horizontal");
                float z = UnityEngine.Input.GetAxis("Vertical");
                bool isMoving = (x != 0 || z != 0);
                if (isMoving) {
                    mMoving = true;
                    Vector3 dir = ScreenDirToSceneDir(new Vector2(x, z));
                    MoveDir(dir);
                } else if (mMoving) {
                    mMoving = false;
                    Stand();
                }
            }
        }

        void MoveDir(Vector3 dir) {
            mMoveType = MoveType.dir;
            mVec = dir;
            if (mAnimation != null) {
                mAnimation.Play(move);
            }
        }

        public void MoveTo(Vector3 dest) {
            mMoveType = MoveType.dest;
            mVec = dest;
            if (mAnimation != null) {
                mAnimation.Play(move);
            }
        }

        void Stand() {
            mMoveType = MoveType.stand;
            mVec = Vector3.zero;
            if (mAnimation != null) {
                mAnimation.Play(stand);
            }
        }

        /// <summary>
        /// 按照方向进行移动， dir应当时单位化的矢量。
        /// </summary>
        /// <param name="dir"></param>
        void RealMove(Vector3 dir) {
            // Gravity accumulates and is then scaled by speed; after 0.5 s in the air, mJumping is
            // about -4.9, and with speed 6 that gives about -29.4 units per second downward.
            mJumping -= mGravity * Time.deltaTime;
            dir.y = mJumping;
            Vector3 vec = dir * speed * Time.deltaTime;
            switch (ctrllerType) {
                case CtrllerType.charCtrller:
                    mCC.Move(vec);
                    // Only the CharacterController path resets mJumping, checked after the move.
                    mJumping = mCC.isGrounded ? 0 : mJumping;
                    break;
                case CtrllerType.navCtrller:
                    mNMA.Move(vec);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 此update函数负责移动的实际计算， 在输入之后，
        /// 速度更新之前进行， 修改移动的速度
        /// </summary>
        void UpdateMove() {
            switch (mMoveType) {
                case MoveType.dir:
                    // A factor of deltaTime * 20 turns about a third of the remaining angle per
                    // frame at 60 fps.
                    this.transform.rotation = Quaternion.Lerp(this.transform.rotation, Quaternion.LookRotation(mVec), Time.deltaTime * 20);
                    RealMove(mVec.normalized);
                    break;
                case MoveType.dest: {
                        // Heading is flattened to the ground; directly above or below the
                        // destination, dir is zero and movement is skipped.
                        Vector3 dir = mVec - this.transform.position;
                        dir.y = 0;
                        dir.Normalize();
                        if (dir != Vector3.zero) {
                            this.transform.rotation = Quaternion.Lerp(this.transform.rotation, Quaternion.LookRotation(dir), Time.deltaTime * 20);
                            RealMove(dir);
                        }
                        //此过程写的不确定性高
                        Vector2 a = new Vector2(this.transform.position.x, this.transform.position.z);
                        Vector2 b = new Vector2(mVec.x, mVec.z);
                        // Arrival is judged on X and Z only, within 0.5 units.
                        if (Vector2.Distance(a, b) < 0.5f) {
                            Stand();
                        }
                    }
                    break;
                case MoveType.stand:
                    // Standing still calls RealMove with zero so gravity keeps acting.
                    RealMove(Vector3.zero);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 不是很懂的判断方式， 
        /// </summary>
        /// <returns></returns>
        static bool IsMouseOver() {
            // True while the pointer is over NGUI UI, an NGUI button or toggle is current, a uGUI
            // object is selected, or the mouse lies inside the last IMGUI layout rect.
            return UICamera.isOverUI ||
                UIButton.current != null ||
                UIToggle.current != null ||
                (UnityEngine.EventSystems.EventSystem.current != null && UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject != null) ||
                (Event.current != null && UnityEngine.GUILayoutUtility.GetLastRect().Contains(Event.current.mousePosition));
        }
    }
}
