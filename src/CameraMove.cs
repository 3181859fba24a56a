using UnityEngine;

/// <summary>
/// Moves the camera along a path by moving this object: while a move runs, the camera model copies
/// this object's local position onto the camera. Move slides from where this object is to pos in
/// moveTime seconds and stays there until ResetMove.
/// </summary>
public class CameraMove : MonoBehaviour
{
    Vector3 mFrom;
    Vector3 mTo;
    float mMoveTime;
    float mTime;
    bool mMoving;

    public void Move(Vector3 pos, float moveTime)
    {
        mFrom = transform.localPosition;
        mTo = pos;
        mMoveTime = moveTime;
        mTime = 0;
        mMoving = true;
        if (mMoveTime <= 0)
        {
            transform.localPosition = mTo;
            mMoving = false;
        }
    }

    public void ResetMove()
    {
        mMoving = false;
        transform.localPosition = Vector3.zero;
    }

    void Update()
    {
        if (!mMoving)
        {
            return;
        }

        mTime += Time.deltaTime;
        float t = Mathf.Clamp01(mTime / mMoveTime);
        transform.localPosition = Vector3.Lerp(mFrom, mTo, t);
        if (t >= 1)
        {
            mMoving = false;
        }
    }
}
