/*
 * Test character mover driven by mouse clicks, held mouse drags and keyboard axes. Each frame,
 * Update reads input into a move mode (stand, dir or dest) plus mVec. UpdateMove then turns and
 * moves the role through whichever controller ctrllerType chose, CharacterController or
 * NavMeshAgent, and adds accumulated gravity. A child "Mid" object one unit up serves as
 * cameraTarget, and gRole is the static handle that TestSampleCamera reads.
 */
using System;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG;
using DG.Tweening;

public class TestSampleMove : MonoBehaviour
{
    /// <summary>
    /// Awake sets this only when it is empty, but OnEnable overwrites it, so the most recently
    /// enabled instance wins.
    /// </summary>
    public static TestSampleMove gRole;

    public enum CtrllerType
    {
        charCtrller,
        navCtrller,
    }

    public CtrllerType ctrllerType;
    public CharacterController mCC;
    public NavMeshAgent mNMA;
    public float speed = 6.0f;

    private Animator mAnimator;
    private float mGravity = 9.8f;

    private GameObject mMid;

    public Transform cameraTarget { get { return mMid.transform; } }

    private bool mMouseDown = false;
    private bool mMoving = false;

    /// <summary>
    /// Vertical speed from gravity; it grows more negative each frame until a grounded
    /// CharacterController resets it.
    /// </summary>
    private float mJumping = 0;

    /// <summary>
    /// Inside this class, this nested MoveType hides the global MoveType enum.
    /// </summary>
    enum MoveType
    {
        stand,
        dir,
        dest,
    }

    private MoveType mMoveType;
    /// <summary>
    /// Holds the direction in dir mode, the world destination in dest mode and zero when standing.
    /// </summary>
    private Vector3 mVec;

    /// <summary>
    /// Adds a controller only when none is assigned; the centre (0,1,0) lifts the capsule by one
    /// unit.
    /// </summary>
    private void CreateCharCtrller()
    {
        if (mCC != null)
        {
            return;
        }

        mCC = gameObject.AddComponent<CharacterController>();
        mCC.center = new Vector3(0.0f, 1.0f, 0.0f);
    }

    private void CreateNavCtrller()
    {
        if (mNMA != null)
        {
            return;
        }

        mNMA = gameObject.AddComponent<NavMeshAgent>();
    }

    private void CreateCtrller()
    {
        switch (ctrllerType)
        {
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

    private void Awake()
    {
        if (gRole == null)
        {
            gRole = this;
        }

        CreateCtrller();

        mAnimator = gameObject.GetComponent<Animator>();

        mMid = new GameObject();
        mMid.name = "Mid";
        var middle = mMid.transform;
        middle.parent = transform;
        // The world position is immediately overridden, so only the local (0,1,0) offset remains.
        middle.position = new Vector3(0.0f, 0.0f, 0.0f);
        middle.localPosition = new Vector3(0.0f, 1.0f, 0.0f);

        InitShadow();
    }

    void OnEnable()
    {
        gRole = this;        
    }

    private void InitShadow()
    {
        // A missing Utils/Shadow resource just leaves the role without a shadow.
        UnityEngine.Object obj = Resources.Load("Utils/Shadow");
        if (obj != null)
        {
            GameObject shadowGo = Instantiate(obj) as GameObject;
            shadowGo.transform.parent = transform;
            shadowGo.transform.localPosition = new Vector3(0, 0.2f, 0);
            shadowGo.transform.localScale = new Vector3(0.2f, 1f, 0.2f);
        }
    }

    // dir表示以地面为平面的2维向量
    private Vector3 ScreenDirToSceneDir(Vector2 dir)
    {
        Vector3 xzDir = Vector3.zero;
        xzDir.Set(dir.x, 0, dir.y);
        Vector3 eurlar = Camera.main.gameObject.transform.rotation.eulerAngles;
        // Dropping pitch keeps the ground direction from tilting with the camera; with a yaw of
        // 90°, input (0,1) becomes (1,0,0).
        eurlar.x = 0;
        Quaternion qua = Quaternion.Euler(eurlar);
        xzDir = qua * xzDir;
        xzDir.y = 0;
        // Normalizing gives full speed for any nonzero axis input, so half-pressed axes move as
        // fast as full ones.
        xzDir.Normalize();
        return xzDir;
    }

    private Vector3 getClickPosition()
    {
        var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        // Casts at most 1000 units; on a hit, the line is drawn for debugging and the hit point is
        // returned.
        if (Physics.Raycast(ray, out hit, 1000.0f, 257))
        {
            Debug.DrawLine(ray.origin, hit.point);

            var go = hit.collider.gameObject;
            return hit.point;
        }
        else
        {
            // A miss returns the role's own position, so the role stays where it is.
            return transform.position;
        }
    }

    private void Update()
    {
        UpdateInput();
        UpdateMove();
    }

    private void UpdateInput()
    {
        // UI处不处理
        if (IsMouseOver())
        {
            return;
        }

        // mouse和keyboard互斥
        if (Input.GetMouseButtonDown(0))
        {
            // The press frame heads for the clicked point; later frames with the button held steer
            // toward the cursor instead.
            var hitPos = getClickPosition();
            MoveTo(hitPos);
            mMouseDown = true;
        }
        else if (mMouseDown)
        {
            var dir = getClickPosition() - transform.position;
            dir.y = 0;
            MoveDir(dir.normalized);

            // On release, the final cursor point becomes the destination, overriding this frame's
            // direction.
            if (Input.GetMouseButtonUp(0))
            {
                mMouseDown = false;

                var hitPos = getClickPosition();
                MoveTo(hitPos);
            }
        }
        else
        {
            float x = Input.GetAxis("Horizontal");
            float y = Input.GetAxis("Vertical");
            bool isMove = x != 0 || y != 0;
            if (isMove)
            {
                mMoving = true;
                Vector3 dir = ScreenDirToSceneDir(new Vector2(x, y));
                MoveDir(dir);
            }
            else if (mMoving)
            {
                // mMoving makes Stand run only once when the keys are released; calling it on
                // every idle frame would cancel a click destination.
                mMoving = false;
                Stand();
            }
        }
    }

    private void MoveDir(Vector3 dir)
    {
        mMoveType = MoveType.dir;
        mVec = dir;

        if (mAnimator != null)
        {
            mAnimator.SetFloat("MoveSpeed", 1);
        }
    }

    private void MoveTo(Vector3 dest)
    {
        mMoveType = MoveType.dest;
        mVec = dest;

        if (mAnimator != null)
        {
            mAnimator.SetFloat("MoveSpeed", 1);
        }
    }

    private void Stand()
    {
        mMoveType = MoveType.stand;
        mVec = Vector3.zero;

        if (mAnimator != null)
        {
            mAnimator.SetFloat("MoveSpeed", 0);
        }
    }

    private void RealMove(Vector3 dir)
    {
        // Gravity adds 9.8 per second to the downward speed; at a dt of 0.02, the first step is
        // -0.196.
        mJumping -= mGravity * Time.deltaTime;
        dir.y = mJumping;
        // Vertical speed is also scaled by speed: with speed 6 and a dt of 0.02, the role moves
        // 0.12 sideways and 0.02352 down.
        var vec = dir * speed * Time.deltaTime;
        switch (ctrllerType)
        {
            case CtrllerType.charCtrller:
                mCC.Move(vec);
                // Landing clears the fall speed so that it does not carry over into the next
                // frame.
                mJumping = mCC.isGrounded ? 0 : mJumping;
                break;
            case CtrllerType.navCtrller:
                mNMA.Move(vec);
                break;
            default:
                break;
        }
    }

    private void UpdateMove()
    {
        switch (mMoveType)
        {
            case MoveType.dir:
                // Quaternion.Lerp clamps t, so at a dt of 0.02 it covers 40% of the remaining
                // turn, and any frame over 0.05 s turns fully.
                transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.LookRotation(mVec), Time.deltaTime * 20.0f);
                RealMove(mVec.normalized);
                break;
            case MoveType.dest:
                {
                    var dir = mVec - transform.position;
                    dir.y = 0;
                    dir.Normalize();
                    // Skips turning when already at the point, because LookRotation needs a
                    // nonzero vector.
                    if (dir != Vector3.zero)
                    {
                        transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.LookRotation(dir), Time.deltaTime * 20.0f);
                        RealMove(dir);
                    }
                    var pos = new Vector2(transform.position.x, transform.position.z);
                    var epos = new Vector2(mVec.x, mVec.z);

                    // Arrival is checked on the ground plane only, within 0.5 units.
                    if (Vector2.Distance(pos, epos) < 0.5f)
                    {
                        Stand();
                    }
                }
                break;
            case MoveType.stand:
                // Standing still still runs RealMove, so gravity keeps applying.
                RealMove(Vector3.zero);
                break;
            default:
                break;
        }
    }

    private static bool IsMouseOver()
    {
        // Returns true only during a MouseDown event that lies inside the last GUILayout rect.
        if (Event.current != null && Event.current.type == EventType.MouseDown)
        {
            return GUILayoutUtility.GetLastRect().Contains(Event.current.mousePosition);
        }
        else
            return false;
    }
}
