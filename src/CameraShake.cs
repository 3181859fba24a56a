using UnityEngine;

/// <summary>
/// Shakes the camera by moving this object: the camera model copies this object's local position
/// onto the camera every frame. A shake lasts range seconds, swinging power units freq times a
/// second, then the object returns to zero and the component switches itself off.
/// </summary>
public class CameraShake : MonoBehaviour
{
    /// <summary>
    /// Phase, in radians, that the swing of Shake2 starts at.
    /// </summary>
    public float shake2Start = Mathf.PI / 4f;

    float mPower;
    float mFreq;
    float mDuration;
    float mTime;
    bool mFade;
    /// <summary>
    /// Direction of a Shake2 swing, in the camera parent's space; zero for a random shake.
    /// </summary>
    Vector3 mDirection;
    float mPhase;

    /// <summary>
    /// Random shake in every direction. With fade the swing dies down towards the end.
    /// </summary>
    public void Shake(float power, float freq, float range, bool fade)
    {
        Begin(power, freq, range, fade, Vector3.zero, 0);
    }

    /// <summary>
    /// Strong shake to and fro along the view direction of the camera given, starting at phase
    /// shake2Start and dying down towards the end.
    /// </summary>
    public void Shake2(float power, float freq, float range, Transform camera)
    {
        Vector3 dir = Vector3.forward;
        if (camera != null)
        {
            dir = camera.parent != null ? camera.parent.InverseTransformDirection(camera.forward) : camera.forward;
        }
        Begin(power, freq, range, true, dir.normalized, shake2Start);
    }

    void Begin(float power, float freq, float range, bool fade, Vector3 direction, float phase)
    {
        mPower = power;
        mFreq = freq;
        mDuration = range;
        mTime = 0;
        mFade = fade;
        mDirection = direction;
        mPhase = phase;
        enabled = mDuration > 0 && mPower != 0;
        if (!enabled)
        {
            transform.localPosition = Vector3.zero;
        }
    }

    void Update()
    {
        mTime += Time.deltaTime;
        if (mTime >= mDuration)
        {
            transform.localPosition = Vector3.zero;
            enabled = false;
            return;
        }

        float power = mFade ? mPower * (1 - mTime / mDuration) : mPower;
        if (mDirection == Vector3.zero)
        {
            transform.localPosition = Random.insideUnitSphere * power;
        }
        else
        {
            float swing = Mathf.Sin(mPhase + 2 * Mathf.PI * mFreq * mTime);
            transform.localPosition = mDirection * (swing * power);
        }
    }

    void OnDisable()
    {
        transform.localPosition = Vector3.zero;
    }
}
