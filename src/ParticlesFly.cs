/*
 * Moves an effect along a local offset over time seconds, shaped by flyCurve, with a vertical rise
 * from offsetCurve. Reset gives it a random roll within rotateRange.
 */
using UnityEngine;

/// <summary>
/// *飞行模式
/// * 粒子随机角度，朝某个方向飞行一段随机偏移
/// * 施工图纸：星形护盾
/// </summary>
public class ParticlesFly : ParticlesMoveCmd
{
    public Vector2 rotateRange;

    public float time = 0.5f;
    public Vector3 offset = new Vector3(0, 0, 1);
    public AnimationCurve flyCurve = new AnimationCurve(
        new Keyframe(0.0f, 0.0f),
        new Keyframe(1.0f, 1.0f)),
    offsetCurve = new AnimationCurve(
        new Keyframe(0.0f, 0.0f),
        new Keyframe(1.0f, 1.0f));


    private float mTimeduration = 0;
    private Vector3 offsets = Vector3.zero;


    void Update()
    {
        mTimeduration += Time.deltaTime;
        offsets.y = GetOffset();

        // The sum is rotated by the current local rotation, so the random roll turns the whole
        // path. mPos is the pose saved by DoInit.
        transform.localPosition = transform.localRotation * (mPos + GetMoveOffset() + offsets);
    }

    private Vector3 GetMoveOffset()
    {
        float t = mTimeduration;
        // t keeps growing past 1 after time seconds, and the curve decides the pose beyond its
        // last key.
        t /= time;
        t = flyCurve.Evaluate(t);

        return t * offset;
    }

    private float GetOffset()
    {

        float t = mTimeduration;
        t /= time;
        t = offsetCurve.Evaluate(t);

        return t;
    }

    [ContextMenu("reset")]
    protected override void DoReset()
    {
        base.DoReset();
        mTimeduration = 0;
        lifeTime = time;

        System.Random random = new System.Random((int)Time.time);
        float max = rotateRange.x > rotateRange.y ? rotateRange.x : rotateRange.y;
        // min is the smaller component, so (30, 10) gives min 10 and max 30; Next never returns
        // max.
        float min = rotateRange.x + rotateRange.y - max;
        int repAngle = random.Next((int)min, (int)max);
        transform.localEulerAngles = new Vector3(0, 0, repAngle);
        transform.localPosition = Vector3.zero;
    }
}
