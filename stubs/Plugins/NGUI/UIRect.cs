// Stand-in for the NGUI plug-in: UIRect, the base of widgets and panels (alpha chain, anchors).
// Anchors are kept as set; no layout pass moves anything by them.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    [System.Serializable]
    public class AnchorPoint
    {
        public Transform target;
        public float relative = 0f;
        public int absolute = 0;
        [System.NonSerialized] public UIRect rect;
        [System.NonSerialized] public Camera targetCam;

        public AnchorPoint() { }
        public AnchorPoint(float relative) { this.relative = relative; }

        public void Set(float relative, float absolute)
        {
            this.relative = relative;
            this.absolute = Mathf.FloorToInt(absolute + 0.5f);
        }

        public void Set(Transform target, float relative, float absolute)
        {
            this.target = target;
            this.relative = relative;
            this.absolute = Mathf.FloorToInt(absolute + 0.5f);
        }

        public void SetToNearest(float abs0, float abs1, float abs2) { SetToNearest(0f, 0.5f, 1f, abs0, abs1, abs2); }

        public void SetToNearest(float rel0, float rel1, float rel2, float abs0, float abs1, float abs2)
        {
            float a0 = Mathf.Abs(abs0), a1 = Mathf.Abs(abs1), a2 = Mathf.Abs(abs2);
            if (a0 < a1 && a0 < a2) Set(rel0, abs0);
            else if (a1 < a0 && a1 < a2) Set(rel1, abs1);
            else Set(rel2, abs2);
        }

        public Vector3[] GetSides(Transform relativeTo)
        {
            if (target == null) return null;
            if (rect == null) rect = target.GetComponent<UIRect>();
            return rect != null ? rect.GetSides(relativeTo) : null;
        }
    }

    public enum AnchorUpdate
    {
        OnEnable,
        OnUpdate,
        OnStart,
    }

    public AnchorPoint leftAnchor = new AnchorPoint();
    public AnchorPoint rightAnchor = new AnchorPoint(1f);
    public AnchorPoint bottomAnchor = new AnchorPoint();
    public AnchorPoint topAnchor = new AnchorPoint(1f);
    public AnchorUpdate updateAnchors = AnchorUpdate.OnUpdate;

    [System.NonSerialized] protected bool mChanged = true;
    [System.NonSerialized] protected bool mStarted = false;

    public Transform cachedTransform { get { return transform; } }

    public virtual bool canBeAnchored { get { return true; } }

    // The nearest rect above this one: alpha multiplies down this chain.
    public UIRect parent
    {
        get
        {
            Transform t = transform != null ? transform.parent : null;
            for (; t != null; t = t.parent)
            {
                UIRect r = t.GetComponent<UIRect>();
                if (r != null) return r;
            }
            return null;
        }
    }

    public UIRoot root
    {
        get
        {
            // Walks to the top of the hierarchy and keeps the last UIRoot found, so nested roots
            // give the outermost one. NGUI's root gives the nearest UIRoot above the rect.
            Transform t = transform;
            UIRoot found = null;
            for (; t != null; t = t.parent)
            {
                UIRoot r = t.GetComponent<UIRoot>();
                if (r != null) found = r;
            }
            return found;
        }
    }

    public bool isAnchored
    {
        get { return (leftAnchor.target || rightAnchor.target || topAnchor.target || bottomAnchor.target) && canBeAnchored; }
    }

    public abstract float alpha { get; set; }

    public virtual float finalAlpha
    {
        get
        {
            UIRect p = parent;
            return alpha * (p != null ? p.finalAlpha : 1f);
        }
    }

    /// <summary>
    /// frameID is ignored and the parent chain is walked on every call. NGUI uses the frame number
    /// to compute the final alpha only once per frame.
    /// </summary>
    public float CalculateFinalAlpha(int frameID) { return finalAlpha; }

    public abstract Vector3[] localCorners { get; }
    public abstract Vector3[] worldCorners { get; }

    public virtual Vector3[] GetSides(Transform relativeTo)
    {
        Vector3[] corners = worldCorners;
        Vector3[] sides = new Vector3[4];
        sides[0] = Vector3.Lerp(corners[0], corners[1], 0.5f);
        sides[1] = Vector3.Lerp(corners[1], corners[2], 0.5f);
        sides[2] = Vector3.Lerp(corners[2], corners[3], 0.5f);
        sides[3] = Vector3.Lerp(corners[3], corners[0], 0.5f);
        if (relativeTo != null)
            for (int i = 0; i < 4; i++) sides[i] = relativeTo.InverseTransformPoint(sides[i]);
        return sides;
    }

    public virtual void MarkAsChanged() { mChanged = true; }

    public virtual void ParentHasChanged() { }

    public void ResetAnchors()
    {
        leftAnchor.rect = leftAnchor.target ? leftAnchor.target.GetComponent<UIRect>() : null;
        rightAnchor.rect = rightAnchor.target ? rightAnchor.target.GetComponent<UIRect>() : null;
        bottomAnchor.rect = bottomAnchor.target ? bottomAnchor.target.GetComponent<UIRect>() : null;
        topAnchor.rect = topAnchor.target ? topAnchor.target.GetComponent<UIRect>() : null;
    }

    public void UpdateAnchors() { }

    public void ResetAndUpdateAnchors()
    {
        ResetAnchors();
        UpdateAnchors();
    }

    public void SetAnchor(Transform t)
    {
        leftAnchor.target = t;
        rightAnchor.target = t;
        topAnchor.target = t;
        bottomAnchor.target = t;
        ResetAnchors();
    }

    public void SetAnchor(GameObject go) { SetAnchor(go != null ? go.transform : null); }

    public void SetAnchor(GameObject go, int left, int bottom, int right, int top)
    {
        Transform t = go != null ? go.transform : null;
        leftAnchor.Set(t, 0f, left);
        rightAnchor.Set(t, 1f, right);
        bottomAnchor.Set(t, 0f, bottom);
        topAnchor.Set(t, 1f, top);
        ResetAnchors();
    }

    public abstract void SetRect(float x, float y, float width, float height);
}
