/*
 * Moves the object back and forth between its start position and the start plus offset using
 * DOTween. Every time seconds, it tweens to the next endpoint over time seconds with the chosen
 * ease.
 */
using DG.Tweening;
using UnityEngine;

public class ObjMove : SceneAnimationObject
{
    public float time = 1f;
    public Vector3 offset = new Vector3(0, 1, 0);
	public Ease ease = Ease.InOutSine;

    private Vector3[] mPath = new Vector3[2];
    private int mIndex = -1;

    private void Awake()
    {
        Init();
    }

    private void OnValidate()
    {
		// Stops the running repeat before Init starts a new one, so inspector edits do not stack
		// several repeats.
		CancelInvoke ();
        Init();
    }

    private void Init()
    {
        mPath[0] = transform.position;
        mPath[1] = transform.position + offset;
		InvokeRepeating ("MoveToNext", 0 , time);
    }

    private void MoveToNext()
    {
        mIndex++;
        // mIndex starts at -1, so the first move targets the start point and the second targets
        // the offset point.
        transform.DOMove(mPath[mIndex % mPath.Length], time).SetEase(ease);
    }
}
