using UnityEngine;

/// <summary>
/// A guide particle running round a UI element: along the border of a width x height rectangle
/// centred on its parent (type 0), or round a circle of radius (type 1; a negative radius runs the
/// other way round, starting on the opposite side). One round takes period seconds.
/// </summary>
public class UIGuideParticle : MonoBehaviour
{
    public float radius;
    public float width;
    public float height;
    public float period = 2f;

    int mType = -1;
    float mTime;

    public void Init(int type)
    {
        mType = type;
        mTime = 0;
        UpdatePos();
    }

    void Update()
    {
        if (mType < 0)
        {
            return;
        }
        mTime += Time.deltaTime;
        UpdatePos();
    }

    void UpdatePos()
    {
        float f = period > 0 ? (mTime / period) % 1f : 0;
        if (mType == 1)
        {
            float angle = f * 2 * Mathf.PI * (radius < 0 ? -1 : 1);
            transform.localPosition = new Vector3(Mathf.Cos(angle) * radius, Mathf.Sin(angle) * radius, 0);
            return;
        }

        // Walk the border clockwise from the top-left corner.
        float w = width, h = height;
        float perimeter = 2 * (w + h);
        float d = f * perimeter;
        float x, y;
        if (d < w) { x = d; y = 0; }
        else if (d < w + h) { x = w; y = d - w; }
        else if (d < 2 * w + h) { x = w - (d - w - h); y = h; }
        else { x = 0; y = h - (d - 2 * w - h); }
        transform.localPosition = new Vector3(x - w / 2, h / 2 - y, 0);
    }
}
