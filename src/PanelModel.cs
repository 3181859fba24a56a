/*
 * Ties an NGUI UIPanel to the nearest WindowModel above it so the panel's depth and sorting order
 * follow that window. The parent window is looked up in Start, whenever the transform's parent
 * changes, and on enable when autoUpdateParentWin is set. SetParentWin moves registration from the
 * old window to the new one and recomputes depth. Panels with particleNeedClip set that also carry
 * a UIScrollView copy their clip rectangle into particle clip values at intervals while enabled.
 */
using UnityEngine;
/// <summary>
/// Panel会存在容器模式，所以它的parent一般来说需要是Window
/// </summary>
public class PanelModel : MonoBehaviour
{
    protected WindowModel mParentWindow;
    public bool autoUpdateParentWin = false;
    protected UIPanel mPanel;
    /// <summary>
    /// Depth as set on the panel at Awake; added to the window's depth, so a window at 100 and an
    /// origin of 3 give 103.
    /// </summary>
    int mOriginDepth;
    bool mNeedClip = false;

    protected virtual void Awake()
    {
        mPanel = GetComponent<UIPanel>();
        if (mPanel != null)
        {
            mOriginDepth = mPanel.depth;
            if (mPanel.particleNeedClip)
            {
                UIScrollView scrollModel = GetComponent<UIScrollView>();
                if (scrollModel != null)
                {
                    mNeedClip = true;
                }
                else
                {
                    mNeedClip = false;
                }
            }
        }
    }

    protected virtual void Start()
    {
        UpdateParentWin();
    }

    protected virtual void OnDestroy()
    {
        if(mParentWindow != null)
        {
            mParentWindow.RemovePanel(this);
        }
    }

    void OnTransformParentChanged()
    {
        UpdateParentWin();
    }

    /// <summary>
    /// 寻找父控件, 更新深度
    /// </summary>
    private void UpdateParentWin()
    {
        SetParentWin(GoHelper.FindComponentInParent<WindowModel>(gameObject));
    }

    void OnEnable()
    {
        if (autoUpdateParentWin)
        {
            UpdateParentWin();
        }
        if (mNeedClip)
        {
            // First run 0.1 seconds after enabling, then every 5 seconds; OnDisable cancels every
            // pending invoke on this component.
            InvokeRepeating("CalClip", 0.1f, 5f);
        }
    }

    void OnDisable()
    {
        CancelInvoke();
    }

    void CalClip()
    {
        Vector4 clip = mPanel.drawCallClipRange;
        Vector2 soft = mPanel.clipSoftness;
        Vector2 mult = new Vector2(1000, 1000);
        // An axis with zero softness keeps the multiplier at 1000.
        if (soft.x > 0.0f) mult.x = clip.z / soft.x;
        if (soft.y > 0.0f) mult.y = clip.w / soft.y;

        Vector2 softRange = new Vector2(mult.x, mult.y);
        float m = transform.lossyScale.x;
        Vector3 pos = transform.position;
        // Converts world position into clip-relative coordinates, dividing by the clip size and by
        // the x lossy scale, which is used for both axes.
        Vector4 MyClipRange = new Vector4(-clip.x / clip.z - pos.x / m / clip.z, -clip.y / clip.w - pos.y / m / clip.w, 1 / clip.z / m, 1 / clip.w / m);

        mPanel.particleClipRange = MyClipRange;
        mPanel.particleClipArgs = softRange;
    }

    /// <summary>
    /// 并不改变actice状态, 直接跟着父控件决策
    /// </summary>
    public virtual void UpdateDepth()
    {
        if(mPanel != null && mParentWindow != null)
        {
            mPanel.depth = mParentWindow.depth + mOriginDepth;
            mPanel.sortingOrder = mPanel.depth;
        }
    }

    public void SetParentWin(WindowModel newWin)
    {
        // Same window as before: only depth is recomputed, without registering again.
        if(mParentWindow == newWin)
        {
            UpdateDepth();
            return;
        }
        if (mParentWindow != null)
        {
            mParentWindow.RemovePanel(this);
        }
        mParentWindow = newWin;
        if (mParentWindow != null)
        {
            mParentWindow.AddPanel(this);
        }
        UpdateDepth();
        if (mPanel != null)
        {
            mPanel.MarkDirtyImm(true);
        }
    }
}
