/*
 * Wraps one renderer for UI drawing. On construction it stores the renderer's material array and
 * swaps in UI copies from GetUIMaterials. The Update methods forward settings to every copy, and
 * Dispose puts the stored array back before releasing the copies.
 */
using System;
using UnityEngine;

public class RendererInUI : IDisposable
{
    Renderer mRender;
    Material[] mOriginSharedMaterials;

    SharedMaterial[] mSharedInstMats;

    public RendererInUI(Renderer render, bool shared, int sharedGroupId)
    {
        this.mRender = render;
        if (this.mRender != null)
        {
            // This is saved before GetUIMaterials replaces sharedMaterials, so it holds the
            // originals, including any null slots the copies omit.
            this.mOriginSharedMaterials = this.mRender.sharedMaterials;
            this.mSharedInstMats = RendererExtend.GetUIMaterials(this.mRender, shared, sharedGroupId);
        }
    }

    public void Dispose()
    {
        if (this.mRender != null)
        {
            // The originals are restored before the copies are released, so the renderer no longer
            // points at unshared copies that their Dispose destroys.
            this.mRender.sharedMaterials = this.mOriginSharedMaterials;
        }

        if (this.mSharedInstMats != null)
        {
            for (int i = 0; i < this.mSharedInstMats.Length; i++)
                this.mSharedInstMats[i].Dispose();
        }

        mRender = null;
        mOriginSharedMaterials = null;
        mSharedInstMats = null;
    }

    /// <summary>
    /// Sorting order is set on the renderer, while render queue is set on each material copy. With
    /// shared copies, a queue change reaches every renderer using that copy.
    /// </summary>
    public void UpdateSortingOrder(int sortingOrder)
    {
        if (this.mRender != null)
            this.mRender.sortingOrder = sortingOrder;
    }

    public void UpdateRenderQueue(int renderQueue)
    {
        if (this.mSharedInstMats != null)
        {
            for (int i = 0; i < this.mSharedInstMats.Length; i++)
                this.mSharedInstMats[i].SetRenderQueue(renderQueue);
        }
    }

    public void UpdateMatUIOnValue(bool value)
    {
        if (this.mSharedInstMats != null)
        {
            for (int i = 0; i < this.mSharedInstMats.Length; i++)
                this.mSharedInstMats[i].SetMatUIOnValue(value);
        }
    }

    public void UpdateClipArgs(Vector4 cr, Vector2 arg)
    {
        if (this.mSharedInstMats != null)
        {
            for (int i = 0; i < this.mSharedInstMats.Length; i++)
                this.mSharedInstMats[i].SetClipArgs(cr, arg);
        }
    }

    public void UpdateAlpha(float a)
    {
        if (this.mSharedInstMats != null)
        {
            for (int i = 0; i < this.mSharedInstMats.Length; i++)
                this.mSharedInstMats[i].SetAlpha(a);
        }
    }
}
