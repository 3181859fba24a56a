using UnityEngine;

/// <summary>
/// Fades the chapter banner in: from Init the alpha of the UI rect on this object goes from 0 to 1
/// over Duration seconds, then the component switches itself off.
/// </summary>
public class ChapterFadeFrom : MonoBehaviour
{
    public float Duration = 0.5f;

    protected float mFrom = 0;
    protected float mTo = 1;
    UIRect mRect;
    float mTime;

    public void Init()
    {
        mRect = GetComponent<UIRect>();
        mTime = 0;
        Apply(0);
    }

    void Update()
    {
        mTime += Time.deltaTime;
        float t = Duration > 0 ? Mathf.Clamp01(mTime / Duration) : 1;
        Apply(t);
        if (t >= 1)
        {
            enabled = false;
        }
    }

    void Apply(float t)
    {
        if (mRect != null)
        {
            mRect.alpha = Mathf.Lerp(mFrom, mTo, t);
        }
    }
}
