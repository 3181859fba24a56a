/*
 * Follow camera rig for tests. LateUpdate eases this transform toward followTarget and copies a
 * separate shake object's local position onto cameraTransform, so a shake shows as a local offset
 * on the camera. SetTarget and ResetSmooth snap the rig to the target and clear the smoothing
 * velocity. Shake forwards to the CameraShake component created in Awake.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG;
using DG.Tweening;

public class TestCameraModel : MonoBehaviour
{
    public float followTimeSpan = 0.15f;
    public float standTimeSpan = 1.0f;
    public Camera reallyCamera;
    public Transform cameraTransform;
    public Transform followTarget;
    public float span;
    public string description;

    private CameraShake mShake;
    private GameObject mShakeObj;
    private Vector3 mSmoothDampVec;
    private Vector3 mSmoothPosition;

	private void Awake()
	{
        mShakeObj = new GameObject("Shake");
        mShake = mShakeObj.AddComponent<CameraShake>();
        reallyCamera = cameraTransform == null ? null : cameraTransform.GetComponent<Camera>();
        span = followTimeSpan;
	}

    private void LateUpdate()
    {
        if (followTarget != null)
        {
            if (followTimeSpan > 0)
            {
                // followTimeSpan is SmoothDamp's smooth time; a value of zero or less snaps
                // straight to the target.
                transform.position = Vector3.SmoothDamp(transform.position, followTarget.position, ref mSmoothDampVec, followTimeSpan);
            }
            else
            {
                transform.position = followTarget.position;
            }
        }

        // This runs even without a target, so cameraTransform must be assigned.
        cameraTransform.localPosition = mShakeObj.transform.localPosition;
    }

    public void SetTarget(Transform ts)
    {
        if (ts == null)
        {
            return;
        }

        followTarget = ts;

        ResetSmooth();
    }

    public void ResetSmooth()
    {
        // Clearing the carried velocity stops SmoothDamp from continuing the old motion after a
        // snap.
        mSmoothDampVec = Vector3.zero;
        if (followTarget != null)
        {
            transform.position = followTarget.position;
            mSmoothPosition = followTarget.position;
        }
    }

    public void Shake(float power, float freq, float range)
    {
        mShake.Shake(power, freq, range, true);
    }

    public void OnGUI()
    {
        GUILayout.BeginArea(new Rect(50, 0, 100 * 3.335f, 30));
        if (GUILayout.Button("Shake"))
        {
            Shake(0.5f, 30f, 0.5f);
        }
        GUILayout.EndArea();
    }
}
