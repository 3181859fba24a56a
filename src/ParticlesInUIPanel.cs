/*
 * Makes particle renderers under an NGUI panel draw in the panel's order. Each frame it copies the
 * panel's sorting order to every renderer and sets each RendererInUI wrapper's render queue just
 * after the target widget's draw call, adding clip arguments when the clip panel asks for them.
 * Alpha changes on the target widget are forwarded to the wrappers. Init runs on Start when
 * autoInit is set, or through InitByClient, and rebuilds the wrappers from the child renderers;
 * Final disposes them and drops the alpha subscription.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class ParticlesInUIPanel : MonoBehaviour
{
    public UIPanel specialParentPanel;
    public Queue queue;
    public UIWidget target;
    public int backOffset;
    public int type;
    public int quality;
    int mOffset;
    /// <summary>
    /// Init overwrites this with every child renderer, inactive ones included.
    /// </summary>
    [SerializeField]
    Renderer[] mRends;
    RendererInUI[] mRenderInUIs;
    [SerializeField]
    UIPanel mParentPanel;
    UIPanel mClipPanel;
    /// <summary>
    /// 是否裁剪，优化性能
    /// </summary>
    bool mNeedClip;
    /// <summary>
    /// 设置clip的时候，是更新Shader的props还是更新material的props（主要这个材质所有者是大家）
    /// </summary>
    public bool updateByShareMat = true;
    /// <summary>
    /// 是否自动初始化
    /// </summary>
    public bool autoInit = true;

    private void Start()
    {
        if (autoInit)
        {
            Init();
        }
    }

    private void OnEnable()
    {
        // Reapplies the widget's current alpha, since SetAlpha skips updates while the object is
        // inactive.
        if (target != null) SetAlpha(target.finalAlpha);
    }

    void OnDestroy()
    {
        Final();
        if (target != null)
        {
            target.mOnAlphaChanged -= SetAlpha;
        }
    }

    void Final()
    {
        if (target != null)
        {
            target.mOnAlphaChanged -= SetAlpha;
        }
        if (mRenderInUIs != null)
        {
            for (int i = 0; i < mRenderInUIs.Length; i++)
            {
                mRenderInUIs[i].Dispose();
            }
            mRenderInUIs = null;
        }

        mRends = null;
        mParentPanel = null;
    }

    /// <summary>
    /// Returns the parent panel's id, else the id of the nearest ancestor view in gViewTypes order,
    /// else this component's own id. Every wrapper gets this value, so renderers under the same
    /// panel or view share one group id.
    /// </summary>
    int GetSharedGroupId()
    {
        if (mParentPanel != null)
        {
            return mParentPanel.GetInstanceID();
        }

        for (int i = 0; i < gViewTypes.Length; i++)
        {
            var view = GetComponentInParent(gViewTypes[i]);
            if (view != null) return view.GetInstanceID();
        }

        return GetInstanceID();
    }

    UIPanel GetParentClipPanel(Transform tf)
    {
        if (tf == null) return null;
        var panel = tf.GetComponentInParent<UIPanel>();
        if (panel != null && panel.ignoreClip)
        {
            // The search starts from the panel's parent because GetComponentInParent also checks
            // the object itself, so every ignoreClip panel is skipped on the way up.
            return GetParentClipPanel(panel.transform.parent);
        }
        return panel;
    }

    void Init()
    {
        // Final runs first so a repeated Init disposes the old wrappers instead of leaving them
        // behind.
        Final();

        if (specialParentPanel != null)
        {
            mParentPanel = specialParentPanel;
        }
        if (mParentPanel == null)
        {
            mParentPanel = GetComponentInParent<UIPanel>();
        }

        mClipPanel = mParentPanel;
        // When the drawing panel ignores clipping, clipping is taken from the nearest ancestor
        // panel that does not.
        if (mClipPanel == null || mClipPanel.ignoreClip)
        {
            mClipPanel = GetParentClipPanel(transform);
        }

        mRends = transform.GetComponentsInChildren<Renderer>(true);
        if (mRends == null || mRends.Length == 0)
        {
            enabled = false;
            return;
        }
        else
        {
            enabled = true;
        }

        mOffset = queue == Queue.background ? 1 : backOffset;
        if (target != null)
        {
            // Removing the handler before adding it keeps a single handler however many times Init
            // runs.
            target.mOnAlphaChanged -= SetAlpha;
            target.mOnAlphaChanged += SetAlpha;
        }

        var sharedGroupId = GetSharedGroupId();
        mRenderInUIs = new RendererInUI[mRends.Length];
        mNeedClip = mClipPanel != null && mClipPanel.particleNeedClip;
        for (int i = 0; i < mRends.Length; i++)
        {
            mRenderInUIs[i] = new RendererInUI(mRends[i], updateByShareMat, sharedGroupId);
            if (mNeedClip)
            {
                mRenderInUIs[i].UpdateMatUIOnValue(true);
            }
        }
    }

    /// <summary>
    /// 编辑器
    /// </summary>
    [UnityEngine.ContextMenu("SetClipTrue")]
    void SetClipTrue()
    {
        // Expects Init to have run; after it, both arrays have the same length.
        for (int i = 0; i < mRends.Length; i++)
        {
            mRenderInUIs[i].UpdateMatUIOnValue(true);
        }
    }

    /// <summary>
    /// 编辑器
    /// </summary>
    [UnityEngine.ContextMenu("SetClipFalse")]
    void SetClipFalse()
    {
        for (int i = 0; i < mRends.Length; i++)
        {
            mRenderInUIs[i].UpdateMatUIOnValue(false);
        }
    }

    void SetAlpha(float val)
    {
        if (mRenderInUIs == null) return;
        if (!gameObject.activeInHierarchy) return;

        for (int i = 0, imax = mRenderInUIs.Length; i < imax; i++)
        {
            var ui = mRenderInUIs[i];
            ui.UpdateAlpha(val);
        }
    }

    private void LateUpdate()
    {
        if (mParentPanel != null && mRends != null)
        {
            for (int i = 0, imax = mRends.Length; i < imax; i++)
            {
                var rend = mRends[i];
                if (rend == null) continue;
                rend.sortingOrder = mParentPanel.sortingOrder;
            }
        }

        if (mRenderInUIs != null && target != null && target.drawCall != null)
        {
            for (int i = 0, imax = mRenderInUIs.Length; i < imax; i++)
            {
                var ui = mRenderInUIs[i];
                if (ui != null)
                {
                    // A draw call queue of 3000 gives 3001 in the background queue, or 3000 plus
                    // backOffset otherwise.
                    ui.UpdateRenderQueue(target.drawCall.renderQueue + mOffset);
//ClipArgs 裁剪参数
                    if (mNeedClip)
                    {
                        // Clip arguments are sent again every frame so the particles follow the
                        // clip panel as its clip values change.
                        ui.UpdateClipArgs(mClipPanel.particleClipRange, mClipPanel.particleClipArgs);
                    }
                }
            }
        }
    }

    [ContextMenu("Init")]
    public void InitByClient()
    {
        Init();
    }

    public void FinalByClient()
    {
        Final();
    }

    /// <summary>
    /// View component types that GetSharedGroupId searches, in this order.
    /// </summary>
    static Type[] gViewTypes = new Type[] { typeof(FragmentModel), typeof(AdapterBase), typeof(UIViewModelBase), };

    public static void ClearUnvalidRef()
    {
    }
}
